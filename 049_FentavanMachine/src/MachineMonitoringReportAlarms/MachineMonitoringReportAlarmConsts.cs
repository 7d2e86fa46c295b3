/*
 * Holds length limits for monitoring report alarm text fields, a bulk copy timeout and the default
 * sort clause, which orders ascending by AlarmId.
 */
namespace Fentavan.Machine.MachineMonitoringReportAlarms
{
    public static class MachineMonitoringReportAlarmConsts
    {
        private const string DefaultSorting = "{0}AlarmId asc";

        public const int MachineCodeMaxLength = 20;
        public const int MachineNameMaxLength = 30;
        public const int MachineUnitMaxLength = 300;
        public const int MachineUnitNameMaxLength = 100;
        public const int MessageTextMaxLength = 800;
        public const int LevelMaxLength = 30;
        public const int LocationMaxLength = 1000;
        public const int CausalityMaxLength = 100;
        /// <summary>
        /// This is a timeout setting, not a field length, even though it sits among the limits.
        /// </summary>
        public const int BulkCopyTimeout = 300;
        /// <summary>
        /// True gives "MachineMonitoringReportAlarm.AlarmId asc"; false gives "AlarmId asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "MachineMonitoringReportAlarm." : string.Empty);
        }
    }
}
