/*
 * Empty class with only a parameterless constructor and no state.
 */
namespace MivoZa
{
    public class AdtWinrar
    {
        public AdtWinrar()
        {
        }
    }
}
