/*
 * Holds one configuration record: a code and description, up to three string, two float, two date
 * and two integer values, and the module, account and external ids it is tied to. Every property
 * except BooleanValue reads and writes its own backing field directly.
 */
using System;

namespace EvraNix.Service
{
    public class EvraNixConfiguration
    {
        private int _id;
        private string _code;
        private string _description;
        private string _stringValue;
        private string _stringValue2;
        private string _stringValue3;
        private float? _numericValue;
        private float? _numericValue2;
        private DateTime? _datetimeValue;
        private DateTime? _datetimeValue2;
        private int? _intValue;
        private int? _intValue2;
        private int? _modulId;
        private int? _accountId;
        private int? _externalId;

        public int Id { get => _id; set => _id = value; }
        public string Code { get => _code; set => _code = value; }
        public string Description { get => _description; set => _description = value; }
        public string StringValue { get => _stringValue; set => _stringValue = value; }
        public string StringValue2 { get => _stringValue2; set => _stringValue2 = value; }
        public string StringValue3 { get => _stringValue3; set => _stringValue3 = value; }
        public float? NumericValue { get => _numericValue; set => _numericValue = value; }
        public float? NumericValue2 { get => _numericValue2; set => _numericValue2 = value; }
        public DateTime? DatetimeValue { get => _datetimeValue; set => _datetimeValue = value; }
        public DateTime? DatetimeValue2 { get => _datetimeValue2; set => _datetimeValue2 = value; }
        public int? IntValue { get => _intValue; set => _intValue = value; }
        public int? IntValue2 { get => _intValue2; set => _intValue2 = value; }
        /// <summary>
        /// BooleanValue has no storage of its own and works through IntValue. IntValue 1 reads as
        /// true, 0 reads as false, and null or any other number reads as null. Setting it
        /// overwrites IntValue, so a record with IntValue 5 reads as null, and after BooleanValue =
        /// true it holds 1.
        /// </summary>
        public bool? BooleanValue
        {
            get
            {
                if (IntValue == 1)
                    return true;
                if (IntValue == 0)
                    return false;
                return null;
            }
            set
            {
                if (value.HasValue)
                    IntValue = value.Value ? 1 : 0;
                else
                    IntValue = null;
            }
        }

        public int? ModulId { get => _modulId; set => _modulId = value; }
        public int? AccountId { get => _accountId; set => _accountId = value; }
        public int? ExternalId { get => _externalId; set => _externalId = value; }
    }
}
