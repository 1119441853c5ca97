/*
 * Edit-state contract. IsDirty, IsDeleted and IsNew have no setter, so callers change them through
 * the Mark methods.
 */
namespace TorvoVel.Main
{
    public interface IWelbelioBusinessObject
    {
        bool IsChecked { get; set; }
        bool IsSelected { get; set; }
        bool IsDirty { get; }
        bool IsDeleted { get; }
        bool IsNew { get; }
        void MarkDeleted();
        void MarkNew();
        void MarkOld();
        void MarkDirty();
    }
}
