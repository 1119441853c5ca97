/*
 * Two-step release setting: off, without pooling or with pooling, each with a Polish label.
 */
namespace TorvoVel.Enums
{
    public enum TwoStepReleaseTypes
    {
        [StringValue("Wyłączone")]
        None=0,
        [StringValue("Bez komasacji")]
        WithoutPooling=1,
        [StringValue("z komasacją")]
        WithPooling=2
    }
}
