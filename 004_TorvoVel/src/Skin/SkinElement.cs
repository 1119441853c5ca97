/*
 * Holds one element of a skin, tied to its skin through SkinId, with a text Content and a binary
 * Data field alongside a MIME type, a numeric Type, a code, a name and a folder name.
 */
using TorvoVel.Main.Implementation;
using System;

namespace TorvoVel.Skin
{
    public class SkinElement : ISkinElement
    {
        #region Properties

        #region Public
        public string Code { get; set; }

        public string Content { get; set; }

        public byte[] Data { get; set; }

        public int Id { get; set; }

        public string MimeType { get; set; }

        public int SkinId { get; set; }

        public int Type { get; set; }

        public string Name { get; set; }

        public string FolderName { get; set; }


        #endregion

        #endregion
    }
}
