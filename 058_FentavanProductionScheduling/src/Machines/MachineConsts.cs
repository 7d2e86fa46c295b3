/*
 * Length limits for machine records. They cover identity and workshop fields, an MPR path, an IP
 * address and an expression, database connection settings, and scan, state and time fields. The
 * default sort is MDCode ascending.
 */
namespace Fentavan.ProductionScheduling.Machines
{
    public static class MachineConsts
    {
        private const string DefaultSorting = "{0}MDCode asc";

        public const int MDCodeMaxLength = 20;
        public const int MDNameMaxLength = 150;
        public const int WorkShopNameMaxLength = 30;
        public const int MprPathMaxLength = 500;
        public const int IpAddressMaxLength = 40;
        public const int ExpressionMaxLength = 500;
        public const int ServerNameMaxLength = 30;
        public const int UserNameMaxLength = 30;
        public const int PassWordMaxLength = 30;
        public const int DataBaseNameMaxLength = 30;
        public const int TableNameMaxLength = 30;
        public const int UpiMaxLength = 30;
        /// <summary>
        /// Scanning, start and end times are bounded by a character count, so they are handled as
        /// text of up to 30 characters rather than as date values.
        /// </summary>
        public const int ScanningTimeMaxLength = 30;
        public const int StateMaxLength = 30;
        public const int StartTimeMaxLength = 30;
        public const int EndTimeMaxLength = 30;
        public const int HandlerMaxLength = 100;
        public const int OperatePeopleMaxLength = 100;
        public const int WGCodeMaxLength = 20;

        /// <summary>
        /// True gives "Machine.MDCode asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "Machine." : string.Empty);
        }
    }
}
