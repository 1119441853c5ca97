/*
 * Attribute giving a property's fixed-width field: zero-based StartIndex, length, optional date
 * format and decimal separator.
 */
using System;

namespace MivoZa
{
    public class AdtTextFileLineAttribute : Attribute
    {
        public int StartIndex { get; set; }

        /// <summary>
        /// One-based view of StartIndex; for example, setting 5 stores 4.
        /// </summary>
        public int StartPosition
        {
            get => StartIndex + 1;
            set => StartIndex = value - 1;
        }

        public int Lenght { get; set; }

        public string Format { get; set; }

        public string NumberDecimalSeparator { get; set; }
    }
}
