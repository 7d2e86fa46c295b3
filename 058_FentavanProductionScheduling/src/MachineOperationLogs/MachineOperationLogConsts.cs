/*
 * Length limits for machine operation log fields; MDCode allows 30 characters here, against 20 in
 * MachineConsts. The default sort is MDCode ascending.
 */
namespace Fentavan.ProductionScheduling.MachineOperationLogs
{
    public static class MachineOperationLogConsts
    {
        private const string DefaultSorting = "{0}MDCode asc";

        public const int MDCodeMaxLength = 30;
        public const int MDNameMaxLength = 150;
        public const int OperatePeopleMaxLength = 100;
        public const int WGCodeMaxLength = 20;
        public const int WGNameMaxLength = 150;

        /// <summary>
        /// True gives "MachineOperationLog.MDCode asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "MachineOperationLog." : string.Empty);
        }
    }
}
