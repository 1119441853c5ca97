using System;

namespace TorvoVel.Enums
{
    /// <summary>
    /// Holds up to three strings for an enum member, read by EnumExtensions.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class StringValueAttribute : System.Attribute
    {
        public string StringValue { get; }
        public string StringValue2 { get; }
        public string StringValue3 { get; }

        public StringValueAttribute(string value, string value2 = null, string value3 = null)
        {
            StringValue = value;
            StringValue2 = value2;
            StringValue3 = value3;
        }
    }
}
