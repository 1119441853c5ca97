/*
 * Entity row recording a version number, its creation time and a VersionType string.
 */
using System;

namespace EvraNix.Database
{
    using System;
    
    public partial class Version
    {
        public int Id { get; set; }
        public int VersionNumber { get; set; }
        public System.DateTime Created { get; set; }
        public string VersionType { get; set; }
    }
}
