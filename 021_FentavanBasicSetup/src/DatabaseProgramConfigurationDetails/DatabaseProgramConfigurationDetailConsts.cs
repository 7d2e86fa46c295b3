/*
 * Builds the default sort for database program configuration details, which orders by
 * ProgramContent ascending and optionally adds the entity prefix.
 */
namespace Fentavan.BasicSetup.DatabaseProgramConfigurationDetails
{
    public static class DatabaseProgramConfigurationDetailConsts
    {
        private const string DefaultSorting = "{0}ProgramContent asc";
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "DatabaseProgramConfigurationDetail." : string.Empty);
        }
    }
}
