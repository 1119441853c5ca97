/*
 * Entity Framework context that exposes twenty entity sets and connects through the
 * WorkflowEntities named connection string or through a string passed by the caller. Only the
 * parameterless constructor turns lazy loading off. The constructor that takes a string leaves the
 * DbContext default in place, so the same navigation access can behave differently depending on
 * which constructor built the context.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace EvraNix.Database
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class WorkflowEntities : DbContext
    {
        public WorkflowEntities()
            : base("name=WorkflowEntities")
        {
            // With lazy loading off, touching a navigation property runs no query. Callers must
            // use Include or explicit loading, or they will see the empty sets the entity
            // constructors create, or null.
            this.Configuration.LazyLoadingEnabled = false;
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops the model from being built from code conventions, so it must
            // come from the mapping metadata that the named connection string points to.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<ExternalSystem> ExternalSystem { get; set; }
        public virtual DbSet<ParameterType> ParameterType { get; set; }
        public virtual DbSet<Printings> Printings { get; set; }
        public virtual DbSet<ProcesDefinitionStepActionParameter> ProcesDefinitionStepActionParameter { get; set; }
        public virtual DbSet<ProcessAction> ProcessAction { get; set; }
        public virtual DbSet<ProcessActionParameter> ProcessActionParameter { get; set; }
        public virtual DbSet<ProcessDefinition> ProcessDefinition { get; set; }
        public virtual DbSet<ProcessDefinitionParameter> ProcessDefinitionParameter { get; set; }
        public virtual DbSet<ProcessExecution> ProcessExecution { get; set; }
        public virtual DbSet<ProcessExecutionParameters> ProcessExecutionParameters { get; set; }
        public virtual DbSet<ProcessModule> ProcessModule { get; set; }
        public virtual DbSet<ProcessSqlLog> ProcessSqlLog { get; set; }
        public virtual DbSet<ProcessStartCondition> ProcessStartCondition { get; set; }
        public virtual DbSet<ProcessStep> ProcessStep { get; set; }
        public virtual DbSet<ProcessStepTransition> ProcessStepTransition { get; set; }
        public virtual DbSet<SystemAction> SystemAction { get; set; }
        public virtual DbSet<Version> Version { get; set; }
        public virtual DbSet<FTPAccounts> FTPAccounts { get; set; }
        public virtual DbSet<ExternalEvent> ExternalEvent { get; set; }
        public virtual DbSet<Task> Task { get; set; }
    
        /// <summary>
        /// DbContext accepts either a full connection string or the name=... form here.
        /// </summary>
        public WorkflowEntities(string connectionString)
            : base(connectionString)
        {
        }

        static WorkflowEntities()
        {
            // typeof never yields null, so this never throws; its effect is the static reference
            // to the SqlServer provider type.
            if (typeof(System.Data.Entity.SqlServer.SqlProviderServices) == null)
            {
                throw new Exception("Do not remove, ensures static reference to System.Data.Entity.SqlServer");
            }
        }
    }
}
