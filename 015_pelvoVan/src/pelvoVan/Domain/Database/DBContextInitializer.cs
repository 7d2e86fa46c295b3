using System.Data.Entity.Migrations;

namespace pelvoVan.Domain.Database
{
    /// <summary>
    /// Migrations of the settings database: the schema follows the entities.
    /// </summary>
    public class DBContextInitializer : DbMigrationsConfiguration<DataPrintDbContext>
    {
        public DBContextInitializer()
        {
            AutomaticMigrationsEnabled = true;
        }
    }
}
