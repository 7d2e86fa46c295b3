using System.Data.Entity;
using pelvoVan.Domain.Entities;

namespace pelvoVan.Domain.Database
{
    /// <summary>
    /// The local settings database (connection string "DataPrintDbContext" of the program's config).
    /// </summary>
    public class DataPrintDbContext : DbContext
    {
        public DataPrintDbContext()
            : base("name=DataPrintDbContext")
        {
        }

        public DbSet<MaterialParameter> MaterialParameters { get; set; }

        public DbSet<BasicSetup> BasicSetups { get; set; }
    }
}
