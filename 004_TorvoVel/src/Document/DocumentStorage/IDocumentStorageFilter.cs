/*
 * Declares the criteria a caller fills in to select document storage records, which
 * IDocumentStorageRepository.GetDocumentStorageHeaders and GetDocumentStorages take as their
 * argument. Most criteria are a value paired with a boolean flag. The flag is what marks the value
 * as set, because an int or enum property cannot be null and could not otherwise be told apart
 * from its default of zero. Criteria ending in In take a set of allowed values, and those ending
 * in Not exclude one value. A few properties, such as SearchForText, GetDocumentOrRelated,
 * IsScanForTextDocumentNumberOrOrderForeignNumber and SearchForTextExact, have no flag of their
 * own.
 */
using System.Collections.Generic;
using TorvoVel.Enums;
using TorvoVel.Infrastructure.DataFilter;

namespace TorvoVel.Document.DocumentStorage
{
    public interface IDocumentStorageFilter : IDataFilterSpecification
    {
        /// <summary>
        /// Single-id form of the document criterion. The set form is DocumentStorageIdIn and the
        /// excluding form is DocumentStorageIdNot, and each has its own flag.
        /// </summary>
        int DocumentStorageId { get; set; }
        bool DocumentStorageIdSpecified { get; set; }

        int ForeignId { get; set; }
        bool ForeignIdIsSpecified { get; set; }

        int CustomerId { get; set; }
        bool CustomerIdIsSpecified { get; set; }

        DocumentStorageTypes DocumentStorageType { get; set; }
        bool DocumentStorageTypeSpecified { get; set; }

        /// <summary>
        /// The realization state can be given in two forms, as a set of states here or as the
        /// single nullable state below, and each form has its own flag.
        /// </summary>
        IEnumerable<DocumentStorageRealizationStates> DocumentStorageRealizationStateIn { get; set; }
        bool DocumentStorageRealizationStateInSpecified { get; set; }

        DocumentStorageRealizationStates? DocumentStorageRealizationState { get; set; }
        bool DocumentStorageRealizationStateSpecified { get; set; }

        /// <summary>
        /// SearchForText has no paired IsSpecified flag, so unlike the criteria around it there is
        /// no separate switch here that marks it as set.
        /// </summary>
        string SearchForText { get; set; }

        int RealizationByUserId { get; set; }
        int DocumentByUserId { get; set; }

        /// <summary>
        /// These two flags are declared in the opposite order to their values above.
        /// DocumentByUserIdIsSpecified belongs to DocumentByUserId, and
        /// RealizationByUserIdIsSpecified belongs to RealizationByUserId.
        /// </summary>
        bool DocumentByUserIdIsSpecified { get; set; }
        bool RealizationByUserIdIsSpecified { get; set; }

        int LockTime { get; set; }
        bool LockTimeIsSpecified { get; set; }

        int SourceDocumentStorageId { get; set; }
        bool SourceDocumentStorageIdIsSpecified { get; set; }

        int SourceDocumentStorageTypeId { get; set; }
        bool SourceDocumentStorageTypeIdIsSpecified { get; set; }

        int WarehouseId { get; set; }
        bool WarehouseIdIsSpecified { get; set; }

        bool UserFunctionMaskIsSpecified{ get; set;}
        int UserFunctionMask { get; set; }

        bool UserFunctionMaskComparisionModeIsSpecified { get; set; }
        /// <summary>
        /// A nullable enum that also has its own IsSpecified flag, so a set flag with a null mode
        /// can be represented.
        /// </summary>
        UserFunctionMaskComparisionMode? UserFunctionMaskComparisionMode { get; set; }

        bool FGUIDIsSpecified { get; set; }
        string FGUID { get; set; }

        bool DocumentNumberIsSpecified { get; set; }
        string DocumentNumber { get; set; }

        IEnumerable<int> DocumentStorageIdIn { get; set; }
        bool DocumentStorageIdInIsSpecified { get; set; }

        bool GetDocumentOrRelated { get; set; }

        int DestinationWarehouseLocationId { get; set; }
        bool DestinationWarehouseLocationIdIsSpecified { get; set; }

        bool IsArchive { get; set; }
        bool IsArchiveIsSpecified { get; set; }

        int RealizingUserId { get; set; }
        bool RealizingUserIdIsSpecified { get; set; }

        int RealizingUserIdNot { get; set; }
        bool RealizingUserIdNotIsSpecified { get; set; }

        int DocumentStorageIdNot { get; set; }
        bool DocumentStorageIdNotIsSpecified { get; set; }

        bool IsScanForTextDocumentNumberOrOrderForeignNumber { get; set; }

        IEnumerable<int> DestinationWarehouseLocationScanIdIn { get; set; }
        bool DestinationWarehouseLocationScanIdInIsSpecified { get; set; }

        IEnumerable<int> ArticleIdIn { get; set; }
        bool ArticleIdInIsSpecified { get; set; }

        IEnumerable<int> SourceDocumentStorageIdIn { get; set; }
        bool SourceDocumentStorageIdInIsSpecified { get; set; }

        IEnumerable<int> DestinationWarehouseLocationIdIn{ get; set; }
        bool DestinationWarehouseLocationIdInIsSpecified { get; set; }

        int SourceWarehouseId { get; set; }
        bool SourceWarehouseIdIsSpecified { get; set; }

        int DestinationWarehouseId { get; set; }
        bool DestinationWarehouseIdIsSpecified { get; set; }

        string Description { get; set; }
        bool DescriptionIsSpecified { get; set; }

        bool SearchForTextExact { get; set; }

        string ForeignNumber { get; set; }
        bool ForeignNumberIsSpecified { get; set; }

        bool DocumentStateIdInIsSpecified { get; set; }
        /// <summary>
        /// SourceIdIn holds nullable ints and has no paired flag of its own.
        /// </summary>
        List<int?> SourceIdIn { get; set; }

        /// <summary>
        /// WarehouseIdIn is a List, while most other set criteria here are IEnumerable. It pairs
        /// with the flag below.
        /// </summary>
        List<int> WarehouseIdIn { get; set; }
        bool WarehouseIdInIsSpecified { get; set; }
    }
}
