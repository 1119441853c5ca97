/*
 * Warehouse business object in which each property setter stores the value and then calls
 * SetEntityState with Modified and the property name. Any assignment therefore marks that property
 * as modified, even when the new value equals the old one. Fields marked [OptionalField] may be
 * missing from a binary-serialized stream and then keep their defaults: null, false or zero. The
 * text shown for a warehouse is built by WarehouseDisplay and exposed again as CodeDisplay.
 */
using TorvoVel.Main.Implementation;
using TorvoVel.Stocks.Warehouse;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TorvoVel.Stocks.Implementation.Warehouse
{
    /// <summary>
    /// With [Serializable], the runtime formatter writes the fields and not the properties. The
    /// field names are therefore part of the stored form, and renaming one stops data written under
    /// the old name from filling it.
    /// </summary>
    [Serializable]
    public class Warehouse : WelbelioBusinessObject, IWarehouse
    {
        #region Fields

        #region Public

        private int _id;
        private int? _foreignId;
        private string _code;
        private string _description;
        private bool _isActive;
        private bool? _isDefault;

        /// <summary>
        /// Backing field of IsWMS. Being a bool?, it is null until assigned, so it can mean "not
        /// set" as distinct from false.
        /// </summary>
        [OptionalField] 
        public bool? _isWMS;

        /// <summary>
        /// Backing field of ParentWarehouseId. IsPartOf in WarehouseExtensions compares it with the
        /// main warehouse's Id, but only when the warehouse is virtual.
        /// </summary>
        [OptionalField]
        private int? _parenWarehouseId;

        /// <summary>
        /// Not created by this class, so WarehouseRegionIds stays null until a collection is
        /// assigned.
        /// </summary>
        [OptionalField]
        private ICollection<int> _warehouseRegionIds;


        /// <summary>
        /// If this field is missing from the serialized data, the warehouse comes back as not
        /// virtual. IsPartOf and WarehouseDisplay both read this flag.
        /// </summary>
        [OptionalField]
        private bool _isVirtual;

        [OptionalField]
        private bool _isLockedByStocktaking;

        [OptionalField]
        private int? _sourceId;

        [OptionalField]
        private string _sourceName;

        [OptionalField]
        private DateTime? _stockMigrationDate;
        #endregion

        #endregion

        #region Properties

        #region Public

        public int Id
        { 
            get
            {
                return _id;
            }
            set
            {
                // The value is written first and the change is flagged afterwards, with no
                // comparison to the old value. The UdiDefinition setters do the opposite: they
                // flag only when the value actually differs.
                _id = value;
                SetEntityState(EntityStateType.Modified, nameof(Id));
            }
        }

        public int? ForeignId
        {
            get
            {
                return _foreignId;
            }
            set
            {
                _foreignId = value;
                SetEntityState(EntityStateType.Modified, nameof(ForeignId));
            }
        }

        public string Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
                SetEntityState(EntityStateType.Modified, nameof(Code));
            }
        }

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
                SetEntityState(EntityStateType.Modified, nameof(Description));
            }
        }

        public bool IsActive
        {
            get
            {
                return _isActive;
            }
            set
            {
                _isActive = value;
                SetEntityState(EntityStateType.Modified, nameof(IsActive));
            }
        }

        public bool? IsDefault
        {
            get
            {
                return _isDefault;
            }
            set
            {
                _isDefault = value;
                SetEntityState(EntityStateType.Modified, nameof(IsDefault));
            }
        }

        public bool? IsWMS
        {
            get
            {
                return _isWMS;
            }
            set
            {
                _isWMS = value;
                SetEntityState(EntityStateType.Modified, nameof(IsWMS));
            }
        }

        public int? ParentWarehouseId
        {
            get
            {
                return _parenWarehouseId;
            }
            set
            {
                _parenWarehouseId = value;
                SetEntityState(EntityStateType.Modified, nameof(ParentWarehouseId));
            }
        }

        /// <summary>
        /// Replacing the whole collection marks the object modified. Adding or removing ids in the
        /// existing collection does not go through this setter and is not reported.
        /// </summary>
        public ICollection<int> WarehouseRegionIds
        {
            get
            {
                return _warehouseRegionIds;
            }
            set
            {
                _warehouseRegionIds = value;
                SetEntityState(EntityStateType.Modified, nameof(WarehouseRegionIds));
            }
        }


        public bool IsVirtual
        {
            get
            {
                return _isVirtual;
            }
            set
            {
                _isVirtual = value;
                SetEntityState(EntityStateType.Modified, nameof(IsVirtual));
            }
        }


        public bool IsLockedByStocktaking
        {
            get
            {
                return _isLockedByStocktaking;
            }
            set
            {
                _isLockedByStocktaking = value;
                SetEntityState(EntityStateType.Modified, nameof(IsLockedByStocktaking));
            }
        }

        public int? SourceId
        {
            get => _sourceId;
            set
            {
                _sourceId = value;
                SetEntityState(EntityStateType.Modified, nameof(SourceId));
            }
        }

        public string SourceName
        {
            get => _sourceName;
            set
            {
                _sourceName = value;
                SetEntityState(EntityStateType.Modified, nameof(SourceName));
            }
        }

        public DateTime? StockMigrationDate
        {
            get => _stockMigrationDate;
            set
            {
                _stockMigrationDate = value;
                SetEntityState(EntityStateType.Modified, nameof(StockMigrationDate));
            }
        }

        /// <summary>
        /// Read-only, and recomputed by WarehouseDisplay on every read, so it always follows the
        /// current Code, SourceName and IsVirtual.
        /// </summary>
        public string CodeDisplay { get => WarehouseDisplay(); }

        /// <summary>
        /// With SourceName set, the result is the code, the source in parentheses, then the virtual
        /// marker. For example, Code "MG1", SourceName "Shop" and IsVirtual true give "MG1 (Shop)
        /// Virtual", while the non-virtual form is "MG1 (Shop) " with a trailing space. Without
        /// SourceName the bare Code is returned and the virtual marker is never shown.
        /// </summary>
        public string WarehouseDisplay()
        {
            string isVirtual = IsVirtual ? "Virtual" : "";
            if (!string.IsNullOrWhiteSpace(SourceName))
                return $"{Code} ({SourceName}) {isVirtual}";
            return Code; 
        }
        #endregion

        #endregion
    }
}
