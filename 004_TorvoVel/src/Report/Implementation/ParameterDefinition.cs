/*
 * Defines a report parameter as a business object. The DataTypeId and LogicId setters mark the
 * entity Modified through SetEntityState, and only when the value actually changes. Id, Name,
 * IsRequired and SqlColumn are stored without any marking. DataType and LogicType cast between the
 * stored integers and enums and write through the marking setters, and IsMultiselect classifies
 * the logic type.
 */
using TorvoVel.Main;
using TorvoVel.Main.Implementation;

using System.Runtime.Serialization;

namespace TorvoVel.Report.Implementation
{
    public class ParameterDefinition: WelbelioBusinessObject, IParameterDefinition
    {
        private int _id;
        private string _name;
        private int   _dataTypeId;
        private int? _logicId;
        private bool? _isRequired;

        /// <summary>
        /// OptionalField lets data serialized before this field existed still deserialize, leaving
        /// _sqlColumn null.
        /// </summary>
        [OptionalField]
        private string _sqlColumn;

        #region Pola obiektu

        public int Id
        {
            get
            {
                return _id;
            }

            set
            {
                _id = value;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }

            set
            {
                _name = value;
            }
        }

        public int DataTypeId
        {
            get
            {
                return _dataTypeId;
            }

            set
            {
                // Equal-value guard: assigning the same number again leaves the entity state
                // untouched.
                if (_dataTypeId == value)
                    return;

                _dataTypeId = value;
                SetEntityState(EntityStateType.Modified, "DataTypeId");
            }
        }

        public int? LogicId
        {
            get
            {
                return _logicId;
            }

            set
            {
                if (_logicId == value)
                    return;

                _logicId = value;
                SetEntityState(EntityStateType.Modified, "LogicId");
            }
        }

        public bool? IsRequired
        {
            get
            {
                return _isRequired;
            }

            set
            {
                _isRequired = value;
            }
        }

        public string SqlColumn
        {
            get
            {
                return _sqlColumn;
            }

            set
            {
                _sqlColumn = value;
            }
        }

        #endregion

        #region Pola pomocnicze

        public Enums.ParameterDataType DataType
        {
            get
            {
                // A plain cast, so a number with no matching enum member yields an undeclared enum
                // value rather than an error.
                return (Enums.ParameterDataType)this.DataTypeId;
            }
            set
            {
                // Goes through DataTypeId, so the change guard and the "DataTypeId" marking apply
                // here too.
                this.DataTypeId = (int)value;
            }
        }

        public Enums.ParameterLogicType? LogicType
        {
            get
            {
                // A null LogicId maps to null; otherwise the number is cast, e.g. LogicId 3
                // becomes (ParameterLogicType)3.
                return this.LogicId == null ? (Enums.ParameterLogicType?)null : (Enums.ParameterLogicType?)this.LogicId;
            }
            set
            {
                // Goes through LogicId, so setting the same logic type again does not mark the
                // entity Modified.
                this.LogicId = value == null ? (int?)null : (int?)value;
            }
        }


        public bool IsMultiselect()
        {
            // True for In, NotIn, BitwiseEqual and BitwiseNot; a null LogicType compares unequal
            // to each and gives false.
            return (LogicType == Enums.ParameterLogicType.In) || (LogicType == Enums.ParameterLogicType.NotIn) || (LogicType == Enums.ParameterLogicType.BitwiseEqual) || (LogicType == Enums.ParameterLogicType.BitwiseNot);
        }

        #endregion

    }
}
