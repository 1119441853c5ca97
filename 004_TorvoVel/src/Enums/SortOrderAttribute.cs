using System;

namespace TorvoVel.Enums
{
    /// <summary>
    /// The position of an enum member in a displayed list.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class SortOrderAttribute : System.Attribute
    {
        public int SortOrder { get; }

        public SortOrderAttribute(int sortOrder)
        {
            SortOrder = sortOrder;
        }
    }
}
