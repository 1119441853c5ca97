using System;
using System.Collections.Generic;
using System.Linq;

namespace TorvoVel.Enums.Extensions
{
    /// <summary>
    /// Reads the members of an enum and the strings of their StringValueAttribute.
    /// </summary>
    public static class EnumExtensions
    {
        public static IEnumerable<T> GetValues<T>()
        {
            return Enum.GetValues(typeof(T)).Cast<T>();
        }

        /// <summary>
        /// A member without a StringValueAttribute gives null.
        /// </summary>
        public static string GetStringValue(this Enum value)
        {
            return GetAttribute(value)?.StringValue;
        }

        public static string GetStringValue3(this Enum value)
        {
            return GetAttribute(value)?.StringValue3;
        }

        private static StringValueAttribute GetAttribute(Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            return field?.GetCustomAttributes(typeof(StringValueAttribute), false).FirstOrDefault() as StringValueAttribute;
        }
    }
}
