/*
 * Lifecycle states of a storage document, most with a Polish label. Values 1 to 10 are the regular
 * states, running from buffer through realization, acceptance, confirmation and verification, and
 * 0 means none. Negative values mark cancellation, error and a new document, plus special outcomes
 * such as realization through a related document, two-step realization, realization only in the
 * ERP, and deletion in the ERP.
 */
namespace TorvoVel.Enums
{
    public enum DocumentStorageRealizationStates
    {
        [StringValue("Brak")]
        Unknown = 0,
        [StringValue("Bufor")]
        DocumentStorageBuffer = 1,
        [StringValue("Do realizacji")]
        DocumentStorageToRealization = 2,
        [StringValue("W realizacji")]
        DocumentStorageInRealization = 3,
        [StringValue("Zatwierdzony")]
        DocumentStorageAccepted = 4,
        [StringValue("W realizacji +")]
        DocumentStorageLiveRealization =5,
        [StringValue("Zakończony")]
        DocumentStorageFinished =6,
        /// <summary>
        /// Realized (7) and ToVerification (8) carry no StringValue label.
        /// </summary>
        DocumentStorageRealized = 7,
        DocumentStorageToVerification = 8,
        [StringValue("Potwierdzony")]
        DocumentStorageConfirmed =9,
        [StringValue("W weryfikacji")]
        DocumentStorageControllingVerification =10,
        [StringValue("Anulowany")]
        DocumentStorageCanceled = -1,
        [StringValue("Błąd")]
        DocumentStorageError = -2,
        [StringValue("Nowy")]
        DocumentStorageNew =-3,
        [StringValue("Zrealizowany pośrednio")]
        DocumentStorageRealizedByRelatedDocument = -4,
        [StringValue("W realizacji 2-etapowej")]
        DocumentStorageTwoStepRealization = -5,
        [StringValue("Zrealizowany tylko w ERP")]
        DocumentStorageAcceptedInErp = -6,
        [StringValue("Usunięty w ERP")]
        DeletedInErp = -7
    }

}
