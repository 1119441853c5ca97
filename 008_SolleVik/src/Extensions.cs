using System;
using System.Collections.Generic;
using System.Linq;

namespace SolleVik.Extensions
{
    public static class SolleVikExtensions
    {
        /// <summary>The value for an SQL parameter: DBNull.Value in place of null.</summary>
        public static object GetValueOrDbNull<T>(this T value)
        {
            return (object)value ?? DBNull.Value;
        }

        /// <summary>True when the value is one of the given ones.</summary>
        public static bool In<T>(this T value, IEnumerable<T> values)
        {
            return values != null && values.Contains(value);
        }

        /// <summary>Sets every public, writable string property that holds null to an empty string.</summary>
        public static void SetStringNullPropertyToEmpty(this object obj)
        {
            if (obj == null) return;
            foreach (var property in obj.GetType().GetProperties())
            {
                if (property.PropertyType == typeof(string) && property.CanRead && property.CanWrite
                    && property.GetIndexParameters().Length == 0 && property.GetValue(obj, null) == null)
                {
                    property.SetValue(obj, string.Empty, null);
                }
            }
        }
    }
}
