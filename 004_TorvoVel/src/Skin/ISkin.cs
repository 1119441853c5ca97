/*
 * Declares a skin with Active and Selected flags and its list of elements.
 */
using System.Collections.Generic;

namespace TorvoVel.Skin
{
    public interface ISkin
    {
        int Id { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        bool Active { get; set; }
        bool Selected { get; set;  }
        IList<ISkinElement> SkinElementList { get; set; }
    }
}
