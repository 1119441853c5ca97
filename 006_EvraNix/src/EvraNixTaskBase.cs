/*
 * Holds the task Id and parameter list inherited by the task record types.
 */
using System.Collections.Generic;

namespace EvraNix
{
    public class EvraNixTaskBase
    {
        public int Id { get { return _id; } set { _id = value; } }

        public List<EvraNixProcessParameter> Parameters { get; set; }

        private int _id;
    }
}
