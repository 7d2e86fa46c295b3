/*
 * Defines the length caps for EngineerOrderAbnormalPartDetail string fields and a default sort by
 * EAbnormalPartType ascending.
 */
namespace Fentavan.EngineeringOrder.EngineerOrderAbnormalPartDetails
{
    public static class EngineerOrderAbnormalPartDetailConsts
    {
        /// <summary>
        /// EAbnormalPartType has no cap among these constants; only the sort refers to it.
        /// </summary>
        private const string DefaultSorting = "{0}EAbnormalPartType asc";
        public const int BarcodeMaxLength = 32;
        public const int DetailNameMaxLength = 255;
        public const int FCodeMaxLength = 20;
        public const int MatidMaxLength = 100;
        public const int MatnameMaxLength = 100;
        public const int OrderIdMaxLength = 30;
        public const int PlanNoMaxLength = 30;
        /// <summary>
        /// Processed, Routing and Solution share the largest cap here at 500 characters, while
        /// Barcode stops at 32.
        /// </summary>
        public const int ProcessedMaxLength = 500;
        public const int RoutingMaxLength = 500;
        public const int SolutionMaxLength = 500;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineerOrderAbnormalPartDetail." : string.Empty);
        }
    }
}
