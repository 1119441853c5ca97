/*
 * Describes one storage location in a warehouse: its address parts and full address, its region
 * and owning warehouse, flags for how the spot is used, a display colour and the stock lying
 * there. Quantity is derived from the Stock list when that list has entries, and otherwise falls
 * back to a stored value. Unlike Warehouse, only FullAddress reports changes through
 * SetEntityState; every other setter simply stores its value. The KnownType attributes name the
 * concrete region, stock and warehouse types that data contract serialization must accept behind
 * the interface-typed members.
 */
using TorvoVel.Main.Implementation;
using TorvoVel.Stocks.Warehouse;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;

namespace TorvoVel.Stocks.Implementation.Warehouse
{
    [Serializable]
    [KnownType(typeof(WarehouseRegion))]
    [KnownType(typeof(TorvoVel.Article.Implementation.Stock))]
    [KnownType(typeof(Implementation.Warehouse.Warehouse))]
    public class WarehouseLocalization : WelbelioBusinessObject, IWarehouseLocalization
    {
        public WarehouseLocalization()
        {
            // Stock starts as an empty list. On a new object, Quantity therefore returns the
            // stored value until stock entries are added.
            Stock = new List<IStock>();
        }

        #region Fields

        #region Private

        private decimal? _quantity;
        private string _backgroundColor;
        private string _fullAddress;

        [OptionalField]
        public IWarehouse _warehouse;


        [OptionalField]
        private bool _highRackField;

        /// <summary>
        /// A plain int, stored and returned unchanged by LocalizationMask. No bit meaning is
        /// applied to it in this class.
        /// </summary>
        [OptionalField]
        public int   _localizationMask;

        [OptionalField]
        public bool _ignoredField;

        [OptionalField]
        private bool _mobileField;

        [OptionalField]
        private bool _cartField;

        /// <summary>
        /// Set independently of _parentLocalizationFullAddress. Nothing here keeps the parent's id
        /// and its address consistent with each other.
        /// </summary>
        [OptionalField]
        private int? _parentLocalizationId;

        [OptionalField] 
        private string _parentLocalizationFullAddress;

        [OptionalField]
        private bool _priorityReleaseField;

        #endregion

        #endregion

        #region Properties

        #region Public

        public string Address1 { get; set; }

        public string Address2 { get; set; }

        public string Address3 { get; set; }

        public string Address4 { get; set; }

        public string Code { get; set; }

        public string Description { get; set; }

        public int? ForeignId { get; set; }

        public int? Id { get; set; }

        public bool IsActive { get; set; }

        public int? WarehouseRegionId { get; set;}

        public IWarehouseRegion Region { get; set; }

        public IWarehouse Warehouse
        {
            get
            {
                return _warehouse;
            }
            set
            {
                _warehouse = value;
            }
        }

        public int? SuggestionTypeId { get; set; }

        public int? SuggestionOrder { get; set; }

        public List<IStock> Stock { get; set; }

        /// <summary>
        /// When Stock holds at least one entry, the getter returns the sum of their Quantity values
        /// and ignores the value given to the setter. For example, entries of 2 and 3.5 give 5.5
        /// even if 10 was set. A null or empty list returns the set value instead.
        /// </summary>
        public decimal? Quantity
        {
            get
            {
                if (Stock != null && Stock.Count > 0)
                    return Stock.Sum(x => x.Quantity);
                return _quantity;

            }
            set
            {
                _quantity = value;
            }
        }

        /// <summary>
        /// The only property in this class that reports a change through SetEntityState. Changes to
        /// Code, the address parts or the flags leave the entity state untouched.
        /// </summary>
        public string FullAddress
        {
            get
            {
                return _fullAddress;
            }
            set
            {
                _fullAddress = value; 
                SetEntityState(EntityStateType.Modified, nameof(FullAddress));
            }
        }


        public bool DeliveryField { get; set; }

        public bool PackingField { get; set; }

        public bool PickupField { get; set; }

        public bool AssemblingField { get; set; }

        public bool HighRackField
        {
            get => _highRackField;
            set => _highRackField = value;
        }

        public string BackgroundColor
        {
            get
            {
                return _backgroundColor;
            }
            set
            {
                _backgroundColor = value;
            }
        }

        /// <summary>
        /// Returns null unless BackgroundColor starts with '#'. A colour name that
        /// ColorTranslator.FromHtml would accept, such as "Red", is therefore ignored, while
        /// "#FF0000" becomes red.
        /// </summary>
        public Color? SystemBackgroundColor 
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_backgroundColor) || !_backgroundColor.StartsWith("#"))
                    return null;
                return ColorTranslator.FromHtml(_backgroundColor);
            }
        }

        public int LocalizationMask
        {
            get
            {
                return _localizationMask;
            }
            set
            {
                _localizationMask = value;
            }
        }

        public bool IgnoredField
        {
            get => _ignoredField;
            set => _ignoredField = value;
        }


        public bool MobileField
        {
            get => _mobileField;
            set => _mobileField = value;
        }

        public bool CartField
        {
            get => _cartField;
            set => _cartField = value;
        }

        public int? ParentLocalizationId
        {
            get => _parentLocalizationId;
            set
            {
                _parentLocalizationId = value;
            }
        }

        public string ParentLocalizationFullAddress
        {
            get => _parentLocalizationFullAddress;
            set
            {
                _parentLocalizationFullAddress = value;
            }
        }

        /// <summary>
        /// Uses FullAddress, or Code only when FullAddress is null; an empty FullAddress is kept as
        /// it is. The parent's full address is then appended in parentheses when it is not blank.
        /// For example, "A-01-02" with parent "A-01" gives "A-01-02 (A-01)".
        /// </summary>
        public string LocalizationAddressDisplay
        {
            get
            {
                string parentLocalizationInfo = FullAddress ?? Code;

                return string.IsNullOrWhiteSpace(ParentLocalizationFullAddress)
                    ? parentLocalizationInfo
                    : $"{parentLocalizationInfo} ({ParentLocalizationFullAddress})";
            }
        }

        public bool PriorityReleaseField
        {
            get => _priorityReleaseField;
            set => _priorityReleaseField = value;
        }
        #endregion

        #endregion
    }
}
