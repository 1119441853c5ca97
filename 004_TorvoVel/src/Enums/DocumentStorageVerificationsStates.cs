/*
 * Verification states of a storage document, each with a Polish label: none, pending, passed,
 * incorrect and in progress.
 */
namespace TorvoVel.Enums
{
    public enum DocumentStorageVerificationsStates
    {
        [StringValue("Brak")]
        Unset = 0,
        [StringValue("Do weryfikacji")]
        ForVerification = 1,
        [StringValue("Zweryfikowano")]
        VerificationOK = 2,
        [StringValue("Niepoprawny")]
        VerificationIncorret = 3,
        [StringValue("W trakcie weryfikacji")]
        VerificationInProgress = 4
    }

}
