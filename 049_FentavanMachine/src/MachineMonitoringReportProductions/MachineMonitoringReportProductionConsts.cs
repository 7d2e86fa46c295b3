/*
 * Holds length limits for production report text fields and the default sort clause, which orders
 * ascending by ProductionId.
 */
namespace Fentavan.Machine.MachineMonitoringReportProductions
{
    public static class MachineMonitoringReportProductionConsts
    {
        private const string DefaultSorting = "{0}ProductionId asc";

        public const int MachineCodeMaxLength = 20;
        public const int MachineNameMaxLength = 30;
        public const int DescriptionMaxLength = 50;
        /// <summary>
        /// True yields "MachineMonitoringReportProduction.ProductionId asc"; false yields
        /// "ProductionId asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "MachineMonitoringReportProduction." : string.Empty);
        }
    }
}
