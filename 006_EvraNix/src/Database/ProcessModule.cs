/*
 * Entity row for a module that owns ProcessAction rows. Besides name, Active and DatabaseVersion,
 * it holds flags for the connection settings it needs (URL, login, password, API key, multiple)
 * and defaults for a URL and a language code. EvraNixXSaleService.IsxSale queries a ProcessModule
 * table for an active row by Name.
 */
using System;
using System.Collections.Generic;

namespace EvraNix.Database
{
    using System;
    using System.Collections.Generic;
    
    public partial class ProcessModule
    {
        public ProcessModule()
        {
            this.ProcessAction = new HashSet<ProcessAction>();
        }
    
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public System.DateTime Created { get; set; }
        public bool Active { get; set; }
        public int DatabaseVersion { get; set; }
        public int TypeId { get; set; }
        public bool RequireUrl { get; set; }
        public bool RequireLogin { get; set; }
        public bool RequirePassword { get; set; }
        public bool RequireApiKey { get; set; }
        public bool RequireMultiple { get; set; }
        public string DefaultUrl { get; set; }
        public string DefaultLanguageCode { get; set; }
    
        public virtual ICollection<ProcessAction> ProcessAction { get; set; }
    }
}
