using System;

namespace TorvoVel.Enums
{
    /// <summary>
    /// Links an enum member to a number of another enum.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class IntValueAttribute : System.Attribute
    {
        public int IntValue { get; }

        public IntValueAttribute(int value)
        {
            IntValue = value;
        }
    }
}
