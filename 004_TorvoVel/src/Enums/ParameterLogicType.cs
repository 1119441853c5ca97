/*
 * Comparison operators for parameters, with 0 meaning none, each with a Polish label.
 */
namespace TorvoVel.Enums
{
    public enum ParameterLogicType
    {
        [StringValue("Brak")]
        Unset =0,
        [StringValue("Równe")]
        Equal =1,
        [StringValue("Większe")]
        GreaterThan = 2,
        [StringValue("Mniejsze")]
        LessThan = 3,
        /// <summary>
        /// In and NotIn are labelled "contains" and "does not contain", and Like is labelled
        /// "Format".
        /// </summary>
        [StringValue("Zawiera")]
        In = 4,
        [StringValue("Nie zawiera")]
        NotIn = 5,
        [StringValue("Nie równe")]
        Not = 6,
        [StringValue("Większe lub równe")]
        GreaterOrEqual = 7,
        [StringValue("Mniejsze lub równe")]
        LessOrEqual  = 8,
        [StringValue("Format")]
        Like = 9,
        /// <summary>
        /// BitwiseEqual and BitwiseNot are labelled as bitwise equal and bitwise not equal.
        /// </summary>
        [StringValue("Równe bitowo")]
        BitwiseEqual = 10,
        [StringValue("Nie równe bitowo")]
        BitwiseNot = 11
    }

}
