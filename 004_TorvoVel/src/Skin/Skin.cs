/*
 * Groups skin elements under one skin record with an id, name, description and active and selected
 * flags. SkinElementList is not created here and stays null until it is assigned.
 */
using TorvoVel.Main.Implementation;
using System.Collections.Generic;

namespace TorvoVel.Skin
{
    public class Skin : ISkin
    {
        #region Properties

        #region Public

        public int Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public bool Active { get; set; }

        public bool Selected { get; set; }

        public IList<ISkinElement> SkinElementList { get; set; }
        #endregion

        #endregion
    }
}
