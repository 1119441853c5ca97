using SolleVik.Database;
using System;
using System.Collections.Generic;

namespace SolleVik
{
    /// <summary>
    /// Reprezentuje właściwość obiektu XL
    /// </summary>
    public class AxcAttribute
    {
        private AxcGID _objectGID;
        private AxcGID _valueGID;
        private int? _classId;
        private string _className;
        private object _value;
        public List<Object> ValueList;

        /// <summary>
        /// GID dodający właściwość
        /// </summary>
        public AxcGID ObjectGID { get { return _objectGID; } set { _objectGID = value; } }

        /// <summary>
        /// gid właściwości zwracany przez funkcję OpisDokGIDhistoria
        /// </summary>
        public AxcGID ValueGID { get { return _valueGID; } set { _valueGID = value; } }

        /// <summary>
        /// id właściwości (klasy ) dostępne po wywołaniu AxcAttributeService.AddAttribute()
        /// jeśli wcześniej ustawiony id dla właściwości o określonej nazwie nie będzie pobierane z bazy
        /// </summary>
        public int? ClassId { get { return _classId; } set { _classId = value; } }

        /// <summary>
        /// Nazwa właściwości.
        /// Wymagane jeśli nie podano ClassId
        /// </summary>
        public string ClassName { get { return _className; } set { _className = value; } }

        /// <summary>
        /// Jeśli wartość jest dłuższa niż 100 znaków to jest ona skracana do 100 znaków
        /// </summary>
        public string Value
        {
            get
            {
                // Non-string values such as int or decimal, set through SetValue, are turned into
                // text with ToString; null gives an empty string.
                string retVal = _value != null ? _value is string ? (string)_value : _value.ToString() : string.Empty;
                // Only the getter truncates; the full value stays stored. For example, a
                // 150-character value reads back as its first 100 characters.
                return (retVal.Length > 100 ? retVal.Substring(0, 100) : retVal);
            }
            set { _value = value; }
        }

        public void SetValue(int value) { _value = value; }

        public void SetValue(decimal value) { _value = value; }

        /// <summary>
        /// Returns the stored decimal directly; other values are parsed from their text with the
        /// current culture, and null or unparsable text gives null.
        /// </summary>
        public decimal? GetValueDecimalNullable()
        {
            if (_value != null)
            {
                if (_value is decimal)
                    return (decimal)_value;
                else
                {
                    decimal decValue;
                    if (decimal.TryParse(_value.ToString(), out decValue))
                        return decValue;
                }
            }

            return null;
        }

        public AxcAttribute() : base()
        {
            // ValueGID, ClassId and ClassName start null; ObjectGID and ValueList are always set.
            _objectGID = new AxcGID();
            ValueList = new List<object>();
        }

        public AxcDocumetOrderTypes? OrderType { get; set; }

        public bool? InternalOrder { get; set; }
    }
}
