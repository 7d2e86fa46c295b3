/*
 * Holds length limits for current-state report text fields and the default sort clause, which
 * orders ascending by MachineCode.
 */
namespace Fentavan.Machine.MachineMonitoringReportCurrentStates
{
    public static class MachineMonitoringReportCurrentStateConsts
    {
        private const string DefaultSorting = "{0}MachineCode asc";

        public const int MachineCodeMaxLength = 20;
        public const int MachineNameMaxLength = 30;
        public const int StatusMaxLength = 40;
        /// <summary>
        /// True returns "MachineMonitoringReportCurrentState.MachineCode asc"; false returns
        /// "MachineCode asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "MachineMonitoringReportCurrentState." : string.Empty);
        }
    }
}
