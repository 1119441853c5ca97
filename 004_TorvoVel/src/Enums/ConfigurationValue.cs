
/*
 * Configuration value kinds numbered from 1, so zero matches no member.
 */
namespace TorvoVel.Enums
{
    public enum ConfigurationValue
    {
        StringValue = 1,
        NumericValue = 2,
        DateTimeValue = 3,
        IntValue = 4
    }
}
