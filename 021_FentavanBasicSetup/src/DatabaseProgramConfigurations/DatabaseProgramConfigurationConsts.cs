/*
 * Limits program names to 50 characters and descriptions to 150 characters, and builds the default
 * sort, which orders by ProgramName ascending.
 */
namespace Fentavan.BasicSetup.DatabaseProgramConfigurations
{
    public static class DatabaseProgramConfigurationConsts
    {
        private const string DefaultSorting = "{0}ProgramName asc";

        public const int ProgramNameMaxLength = 50;

        public const int ProgramDescriptionMaxLength = 150;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true gives "DatabaseProgramConfiguration.ProgramName asc".
            return string.Format(DefaultSorting, withEntityName ? "DatabaseProgramConfiguration." : string.Empty);
        }
    }
}
