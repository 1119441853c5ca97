using TorvoVel.Enums;
namespace SolleVik
{
    /// <summary>
    /// Reprezentuje właściwość z tabeli CDN.WlasnDef
    /// </summary>
    public class AxcAttributeClass
    {
        private int? _id;
        private string _name;
        private int _classTypeId;
        private int _menyValue;
        private string _description;

        /// <summary>
        /// Id właściwości z tabeli CDN.WlasnDef
        /// </summary>
        public int? Id { get { return _id; } set { _id = value; } }

        /// <summary>
        /// Nazwa właściwości
        /// </summary>
        public string Name { get { return _name; } set { _name = value; } }

        /// <summary>
        /// Id typu właściwości 1-pole edycyjne 2-nazwa właściwości 3-lista wyboru 4-wielowartościowa
        /// </summary>
        public int ClassTypeId { get { return _classTypeId; } set { _classTypeId = value; } }

        public AttributeClassTypes? ClassType 
        {
            // Only ids 1 to 5 map to an enum value; anything else, including 0, reads as null.
            get { return _classTypeId > 0 && _classTypeId < 6 ? (AttributeClassTypes?)_classTypeId : null; } 
            // Setting null throws because of .Value; ClassTypeId can be used to store any raw id.
            set { _classTypeId = (int)value.Value; } 
        }

        /// <summary>
        /// Nie istotne
        /// </summary>
        public int MenyValue { get { return _menyValue; } set { _menyValue = value; } }

        /// <summary>
        /// Nie istotne
        /// </summary>
        public string Description { get { return _description; } set { _description = value; } }
    }
}
