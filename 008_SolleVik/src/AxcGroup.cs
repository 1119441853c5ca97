/*
 * Carries one customer group, with its GID, path, code, parent code, name and level held as plain
 * fields.
 */
namespace SolleVik
{
    public class AxcGroup
    {
        private AxcGID _gID;

        public AxcGID GID
        {
            get { return _gID; }
            set { _gID = value; }
        }

        public string Path;
        public string Code;
        public string ParentCode;
        public string Name;
        public int Level;
    }
}
