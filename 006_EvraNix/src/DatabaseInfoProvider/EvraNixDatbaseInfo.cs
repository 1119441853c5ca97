namespace EvraNix.DatabaseInfoProvider
{
    /// <summary>
    /// Identifies a target database by id, name and connection string.
    /// </summary>
    public class EvraNixDatbaseInfo
    {
        public int DatabseId { get; set; }
        public string DatabaseName { get; set; }
        public string ConnectionString { get; set; }
    }
}
