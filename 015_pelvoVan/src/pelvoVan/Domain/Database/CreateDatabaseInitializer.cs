using System.Data.Entity;

namespace pelvoVan.Domain.Database
{
    /// <summary>
    /// Creates the settings database when it does not exist yet.
    /// </summary>
    public class CreateDatabaseInitializer : CreateDatabaseIfNotExists<DataPrintDbContext>
    {
    }
}
