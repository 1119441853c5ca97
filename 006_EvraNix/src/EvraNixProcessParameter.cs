/*
 * Stores one process parameter's value in separate typed slots and reads it back by the requested
 * type. GetValue chooses the slot first from the definition type, then from T. GetRequiredValue
 * adds null and blank checks on top of GetValue. ParseIntList turns a semicolon-separated
 * ValueString into a list of ints.
 */
using System;
using System.Collections.Generic;

namespace EvraNix
{
    public class EvraNixProcessParameter
    {
        public int Id
        {
            get;
            set;
        }
        public string ProcessDefinitionParameterName
        {
            get;
            set;
        }
        public string ActionParameterName
        {
            get;
            set;
        }
        public string ValueString
        {
            get;
            set;
        }
        public int? ValueInteger
        {
            get;
            set;
        }
        public bool? ValueBoolean
        {
            get 
            {
                // Derived only from ValueInteger, with no setter: 1 gives true, any other number
                // (0, 2, −1) gives false, and null gives null.
                if (ValueInteger.HasValue)
                    return ValueInteger.Value == 1;
                return null;
            }
        }
        public decimal? ValueNumeric
        {
            get;
            set;
        }
        public DateTime? ValueDateTime
        {
            get;
            set;
        }
        public object ValueSqlResult
        {
            get;
            set;
        }
        public bool Out
        {
            get;
            set;
        }
        public EvraNixProcessParameterType ActionParameterType
        {
            get;
            set;
        }
        public EvraNixProcessParameterType ProcessDefinitionParameterType
        {
            get;
            set;
        }
        public T GetValue<T>()
        {
            // T is matched exactly, so int and int? share the integer slot. A null slot read as a
            // non-nullable T, such as int, makes the unboxing cast throw; reading it as int? gives
            // null.
            var type = typeof(T);

            // The SQL definition types return ValueSqlResult for any T. A T that does not fit the
            // stored object throws InvalidCastException.
            if(this.ProcessDefinitionParameterType == EvraNixProcessParameterType.SqlScalar ||
               this.ProcessDefinitionParameterType == EvraNixProcessParameterType.SqlDataTable)
                return (T)this.ValueSqlResult;            
            else if (type == typeof(string))
                return (T)(object)this.ValueString;
            else if (type == typeof(int) || type == typeof(int?))
                return (T)(object)this.ValueInteger;
            else if (type == typeof(bool) || type == typeof(bool?))
                return (T)(object)this.ValueBoolean;
            else if (type == typeof(decimal) || type == typeof(decimal?))
                return (T)(object)this.ValueNumeric;
            else if (type == typeof(DateTime) || type == typeof(DateTime?))
                return (T)(object)this.ValueDateTime;
            else if (type == typeof(List<int>))
                return (T)(object)ParseIntList();

            // Any other type, such as long or Guid, gets default(T): null for reference types and
            // 0 or empty for value types.
            return default(T);
        }

        public T GetRequiredValue<T>()
        {
            var value = GetValue<T>();

            // For a non-nullable value type T the value is never null, so 0 or false still passes.
            // Strings are also rejected when they are empty or whitespace.
            if (value == null)
                throw new Exception("Parametr "+ActionParameterName+" nie ma wymaganej wartości.");

            if (typeof(T) == typeof(string))
            {
                if (String.IsNullOrWhiteSpace(value.ToString()))
                    throw new Exception("Parametr " + ActionParameterName + " nie ma wymaganej wartości.");
            }

            return value;
        }

        private List<int> ParseIntList()
        {
            // Example: "1;2;3" gives [1, 2, 3]. A null ValueString gives null.
            var parts = this.ValueString?.Split(';');
            // Split always returns at least one part, so the Length check never fires. An empty
            // string or a trailing ";" leaves an empty part, which fails to parse and throws.
            if (parts == null || parts.Length == 0)
            {
                return null;
            }

            var result = new List<int>();

            foreach(var part in parts)
            {
                int temp;
                // TryParse uses the current culture and allows surrounding whitespace, so " 2"
                // parses as 2. A value such as "1,5" is rejected.
                if(!int.TryParse(part, out temp))
                {
                    // The message quotes the whole raw string, not just the part that failed.
                    throw new Exception($"Błąd parsowania wartości parametru do listy wartość: '{this.ValueString}'");
                }

                result.Add(temp);
            }

            return result;
        }
    }
}
