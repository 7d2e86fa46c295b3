/*
 * Length limits for machine monitor records. They cover database connection fields (server,
 * database, table, user and password), feedback and machining file paths of up to 500 characters,
 * and status fields. The default sort is MDCode ascending.
 */
namespace Fentavan.ProductionScheduling.MachineMonitors
{
    public static class MachineMonitorConsts
    {
        private const string DefaultSorting = "{0}MDCode asc";

        public const int MDCodeMaxLength = 20;
        public const int MachineSerialNoMaxLength = 20;
        public const int ServerNameMaxLength = 50;
        public const int DatabaseNameMaxLength = 50;
        public const int UserNameMaxLength = 50;
        public const int PasswordMaxLength = 50;
        public const int FeedbackFilePathMaxLength = 500;
        public const int MachiningFilePathMaxLength = 500;
        public const int TableNameMaxLength = 50;
        public const int UpiMaxLength = 50;
        public const int StatusMaxLength = 50;
        public const int HandlerMaxLength = 50;

        /// <summary>
        /// True gives "MachineMonitor.MDCode asc", and false gives "MDCode asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "MachineMonitor." : string.Empty);
        }
    }
}
