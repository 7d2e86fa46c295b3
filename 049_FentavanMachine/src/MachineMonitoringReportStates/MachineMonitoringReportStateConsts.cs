/*
 * Holds length limits for state report text fields and the default sort clause, which orders
 * ascending by StateId.
 */
namespace Fentavan.Machine.MachineMonitoringReportStates
{
    public static class MachineMonitoringReportStateConsts
    {
        private const string DefaultSorting = "{0}StateId asc";

        public const int MachineCodeMaxLength = 20;
        public const int MachineNameMaxLength = 30;
        public const int StatusMaxLength = 40;
        /// <summary>
        /// True yields "MachineMonitoringReportState.StateId asc"; false leaves the column
        /// unqualified as "StateId asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "MachineMonitoringReportState." : string.Empty);
        }
    }
}
