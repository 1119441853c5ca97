/*
 * Plain data holder that describes a module together with one running instance of it. It covers
 * the process name, executable, instance limit, target database, optional account, parameter,
 * interval, configuration and worker group. It has no behaviour.
 */
using EvraNix.DatabaseInfoProvider;
using System;

namespace EvraNix
{
    public class EvraNixModuleWithInstance
    {

        public int ModuleId { get; set; }        
        public string ModuleName { get; set; }        
        public int ModuleInstanceId { get; set; }        
        public string ProcessName { get; set; }        
        public string ExePath { get; set; }        
        public int MaxInstance { get; set; }        
        public int DatbaseId { get; set; }        
        public EvraNixDatbaseInfo DatbaseInfo { get; set; }        
        /// <summary>
        /// AccountId, Interval and ConfigurationId are nullable, so null means "not set" rather
        /// than zero.
        /// </summary>
        public int? AccountId { get; set; }        
        public string AccountName { get; set; }
        public string Parameter { get; set; }        
        public int? Interval { get; set; }        
        public int? ConfigurationId { get; set; }
        public string WorkerGroup { get; set; }        
        public Boolean IsScheduled { get; set; }
    }
}
