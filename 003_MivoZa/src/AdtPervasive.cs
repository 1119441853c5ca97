/*
 * Declares AdtPervasive, a public class with no members.
 */
namespace MivoZa
{
    public class AdtPervasive
    {
    }
}
