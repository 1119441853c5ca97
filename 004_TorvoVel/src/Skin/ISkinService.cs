/*
 * The save methods take skin and element objects, while rename and delete find skins and elements
 * by skin name, folder and element name. RenameElement can change all three at once.
 */
namespace TorvoVel.Skin
{
    public interface ISkinService
    {
        void Save(ISkin skin);

        void SaveSkinElement(ISkin skin, ISkinElement skinElement);

        void SaveSkinElementData(ISkin skin, ISkinElement skinElement);

        void RenameElement(string oldSkinName, string oldFolder, string oldName, string newSkinName, string newFolder, string newName);

        void DeleteElement(string skinName, string FolderName, string Name);

        void Delete(string skinName);

        void Rename(string oldSkinName, string newSkinName);
    }
}
