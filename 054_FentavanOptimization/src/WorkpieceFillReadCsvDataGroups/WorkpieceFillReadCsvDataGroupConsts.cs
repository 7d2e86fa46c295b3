/*
 * Limits plan number, file name and both material fields to 200 characters and the CSV file path
 * to 255; the default order is PlanNo ascending.
 */
namespace Fentavan.Optimization.WorkpieceFillReadCsvDataGroups
{
    public static class WorkpieceFillReadCsvDataGroupConsts
    {
        private const string DefaultSorting = "{0}PlanNo asc";

        public const int PlanNoMaxLength = 200;
        public const int FileNameMaxLength = 200;
        public const int MaterialMaxLength = 200;
        public const int MaterialMaxMaxLength = 200;
        public const int CsvFilePathMaxLength = 255;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // withEntityName true gives "WorkpieceFillReadCsvDataGroup.PlanNo asc".
            return string.Format(DefaultSorting, withEntityName ? "WorkpieceFillReadCsvDataGroup." : string.Empty);
        }
    }
}
