/*
 * Carton type and printing station are each limited to 255 characters, and the default sort is
 * CartonLength ascending.
 */
namespace Fentavan.ProductionScheduling.PrintVKSLogs
{
    public static class PrintVKSLogConsts
    {
        private const string DefaultSorting = "{0}CartonLength asc";

        public const int CartonTypeMaxLength = 255;
        public const int PrintingStationMaxLength = 255;

        /// <summary>
        /// True gives "PrintVKSLog.CartonLength asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "PrintVKSLog." : string.Empty);
        }
    }
}
