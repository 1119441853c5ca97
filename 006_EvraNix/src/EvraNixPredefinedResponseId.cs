/*
 * Holds fixed response identifiers; GenericWarning uses the negative value -9000.
 */
namespace EvraNix
{
    public static class EvraNixPredefinedResponseId {
        public const int GenericWarning = -9000;
    }
}
