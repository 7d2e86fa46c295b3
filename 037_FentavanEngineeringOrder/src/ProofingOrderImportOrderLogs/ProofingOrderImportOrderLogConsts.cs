/*
 * Provides import-log length limits and a default sort by ExceptionMsg ascending. FileName allows
 * 1024 characters, and passing true gives "ProofingOrderImportOrderLog.ExceptionMsg asc".
 */
namespace Fentavan.EngineeringOrder.ProofingOrderImportOrderLogs
{
    public static class ProofingOrderImportOrderLogConsts
    {
        private const string DefaultSorting = "{0}ExceptionMsg asc";
        public const int FileNameMaxLength = 1024;
        public const int HandlerMaxLength = 32;
        public const int IpAddressMaxLength = 30;
        public const int OrderCodeMaxLength = 30;
        public const int OrderIdMaxLength = 30;
        
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "ProofingOrderImportOrderLog." : string.Empty);
        }
    }
}
