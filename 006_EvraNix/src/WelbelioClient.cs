/*
 * Describes one allowed client entry: database name, ERP kind, exact version and permitted program
 * names. Open lets the entry match any database.
 */
using System.Collections.Generic;

namespace EvraNix
{
    public class WelbelioClient
    {
        public string Name { get; set; }
        public string DbName { get; set; }
        public Erp Erp { get; set; }
        public ErpVersion ApiVersion { get; set; }
        public List<string> ProgramsList { get; set; }
        public bool Open { get; set; }
    }
}
