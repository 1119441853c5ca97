/*
 * Holds one delivery method as a plain data object with an id, a name and a description. Each
 * property stores and returns its value unchanged.
 */
namespace SolleVik
{
    /// <summary>
    /// Reprezentacja sposobu dostawy
    /// </summary>
    public class AxcDeliveryType
    {
        private int _id;
        private string _name;
        private string _description;

        /// <summary>
        /// AxcDictionaryService fills Id from the dictionary row's Naz_GIDLp, Name from the trimmed
        /// Naz_Nazwa and Description from Naz_Nazwa1.
        /// </summary>
        public int Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }
    }
}
