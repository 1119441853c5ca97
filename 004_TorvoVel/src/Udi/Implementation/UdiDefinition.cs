/*
 * Udi definition holding one qualifier string each for production date, expiration date, lot
 * number, serial number and GTIN. It also holds a required setting for four of these and a
 * collection of lot feature mappings. Each backed setter compares the incoming value with the
 * stored one and calls SetEntityState with Modified and the property name only on a change, then
 * stores the value. Re-assigning the same value therefore leaves the state untouched, unlike
 * Warehouse, which flags on every assignment. Id and UdiFeatureMapping are auto-properties and
 * never report changes.
 */
using TorvoVel.Main.Implementation;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TorvoVel.Udi.Implementation
{
    public class UdiDefinition : WelbelioBusinessObject, IUdiDefinition
    {
        private string _name;
        private bool _isActive;

        private string _productionDateQualifier;
        private string _expirationDateQualifier;
        private string _lotNumberQualifier;
        private string _serialNumberQualifier;
        private string _gtinQualifier;
        /// <summary>
        /// The required settings are stored as int? and not as bool, so each part can hold more
        /// than two values, or none at all. The values themselves are not interpreted in this
        /// class.
        /// </summary>
        [OptionalField]
        private int? _productionDateRequired;
        [OptionalField]
        private int? _expirationDateRequired;
        [OptionalField]
        private int? _lotNumberRequired;
        [OptionalField]
        private int? _serialNumberRequired;

        #region Properties

        #region Public

        /// <summary>
        /// An auto-property, so assigning an id never marks the object modified.
        /// </summary>
        public int Id { get; set; }

        public string Name
        {
            get { return _name; }
            set
            {
                // The comparison runs before the field is overwritten, since afterwards there
                // would be nothing to compare against. String != compares by value, so assigning
                // an equal string flags nothing.
                if (value != _name)
                    SetEntityState(EntityStateType.Modified, nameof(Name));

                _name = value;
            }
        }

        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                // On a new object the stored value is false, so assigning false flags nothing and
                // assigning true flags a change.
                if (value != _isActive)
                    SetEntityState(EntityStateType.Modified, nameof(IsActive));

                _isActive = value;
            }
        }

        public string ProductionDateQualifier
        {
            get { return _productionDateQualifier; }
            set
            {
                if (value != _productionDateQualifier)
                    SetEntityState(EntityStateType.Modified, nameof(ProductionDateQualifier));

                _productionDateQualifier = value;
            }
        }

        public string ExpirationDateQualifier
        {
            get { return _expirationDateQualifier; }
            set
            {
                if (value != _expirationDateQualifier)
                    SetEntityState(EntityStateType.Modified, nameof(ExpirationDateQualifier));

                _expirationDateQualifier = value;
            }
        }

        public string LotNumberQualifier
        {
            get { return _lotNumberQualifier; }
            set
            {
                if (value != _lotNumberQualifier)
                    SetEntityState(EntityStateType.Modified, nameof(LotNumberQualifier));

                _lotNumberQualifier = value;
            }
        }
        public string SerialNumberQualifier
        {
            get { return _serialNumberQualifier; }
            set
            {
                if (value != _serialNumberQualifier)
                    SetEntityState(EntityStateType.Modified, nameof(SerialNumberQualifier));

                _serialNumberQualifier = value;
            }
        }

        public string GtinQualifier
        {
            get { return _gtinQualifier; }
            set
            {
                if (value != _gtinQualifier)
                    SetEntityState(EntityStateType.Modified, nameof(GtinQualifier));

                _gtinQualifier = value;
            }
        }

        /// <summary>
        /// An auto-property with no change tracking. It stays null until assigned, and adding or
        /// removing mappings in place reports nothing.
        /// </summary>
        public ICollection<IUdiLotFeatureMap> UdiFeatureMapping { get; set; }

        public int? ProductionDateRequired
        {
            get { return _productionDateRequired; }
            set
            {
                // The lifted != on int? counts null to 1 and 1 to null as changes, while null to
                // null and 2 to 2 are not.
                if (value != _productionDateRequired)
                    SetEntityState(EntityStateType.Modified, nameof(ProductionDateRequired));

                _productionDateRequired = value;
            }
        }

        public int? ExpirationDateRequired
        {
            get { return _expirationDateRequired; }
            set
            {
                if (value != _expirationDateRequired)
                    SetEntityState(EntityStateType.Modified, nameof(ExpirationDateRequired));

                _expirationDateRequired = value;
            }
        }

        public int? LotNumberRequired
        {
            get { return _lotNumberRequired; }
            set
            {
                if (value != _lotNumberRequired)
                    SetEntityState(EntityStateType.Modified, nameof(LotNumberRequired));

                _lotNumberRequired = value;
            }
        }

        public int? SerialNumberRequired
        {
            get
            {
                return _serialNumberRequired;
            }
            set
            {
                if (value != _serialNumberRequired)
                    SetEntityState(EntityStateType.Modified, nameof(SerialNumberRequired));

                _serialNumberRequired = value;
            }
        }
        #endregion

        #endregion
    }
}
