/*
 * Outcome of a save: the id and type of the saved object, its status, errors, and async follow-up
 * data.
 */
using TorvoVel.Enums;
using TorvoVel.Offer.Implementation;
using System.Collections.Generic;

namespace TorvoVel.Main
{
    public interface ISaveResult
    {
        int? Id { get; set; }
        int? TypeId { get; set; }
        /// <summary>
        /// Status is the typed SaveResultStatuses value, and StatusId is a separate int?, so each
        /// can be set on its own.
        /// </summary>
        SaveResultStatuses? Status { get; set; }
        int? StatusId { get; set; }
        string AdditionalInformation { get; set; }
        List<OfferValidationErrors> OfferValidationErrors { get; set; }
        int? OfferStockPriceId { get; set; }
        /// <summary>
        /// HasFatalErrors and HasErrors have no setter, and the two Aggregate methods each return a
        /// single string.
        /// </summary>
        bool HasFatalErrors { get; }
        bool HasErrors { get; }
        string AggregateValidationErrors();
        string AggregateErrors();
        bool AvailableStockError { get; set; }
        string AsyncProcessingInfoForFurtherCheck { get; set; }
        /// <summary>
        /// Zawiera informacja za ile minut należy się ponowne sprawdzenie danego zlecenia.
        /// </summary>
        int? AsyncProcessingCheckIntervalInMinutes { get; set; }
    }
}
