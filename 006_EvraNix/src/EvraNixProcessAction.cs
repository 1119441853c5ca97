/*
 * Plain data holder for a process action: an Id, name, description, owning process module Id and
 * action code. Each is a property over its own private field. Nothing is validated, so the ints
 * default to 0 and the strings to null until set.
 */
namespace EvraNix
{
    public class EvraNixProcessAction
    {
        private int _id;
        private string _name;
        private string _description;
        private int _processModuleId;
        private int _actionCode;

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
        public int ProcessModuleId
        {
            get
            {
                return _processModuleId;
            }
            set
            {
                _processModuleId = value;
            }
        }
        public int ActionCode
        {
            get
            {
                return _actionCode;
            }
            set
            {
                _actionCode = value;
            }
        }
    }
}
