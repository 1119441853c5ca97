/*
 * Chooses a mask comparison rule; members start at 1, so the default value 0 matches none.
 */
namespace TorvoVel.Document.DocumentStorage
{
    public enum UserFunctionMaskComparisionMode
    {
        NotEqualZero = 1,
        EqualMask = 2,
        NotEqualZeroExcludingNull = 3,
    }
}
