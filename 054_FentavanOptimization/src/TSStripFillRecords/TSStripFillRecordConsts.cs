/*
 * Limits runs, batch number and plan to 100 characters and material name to 255, with a default
 * order of Runs ascending.
 */
namespace Fentavan.Optimization.TSStripFillRecords
{
    public static class TSStripFillRecordConsts
    {
        private const string DefaultSorting = "{0}Runs asc";

        public const int RunsMaxLength = 100;
        public const int MatnameMaxLength = 255;
        public const int BatchNoMaxLength = 100;
        public const int PlanMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // withEntityName true gives "TSStripFillRecord.Runs asc".
            return string.Format(DefaultSorting, withEntityName ? "TSStripFillRecord." : string.Empty);
        }
    }
}
