/*
 * Provides package-detail log length limits, with Remark the longest at 500 characters. The
 * default sort is by OperationType ascending, for example
 * "ProofingOrderPackageDetailLog.OperationType asc" when true is passed.
 */
namespace Fentavan.EngineeringOrder.ProofingOrderPackageDetailLogs
{
    public static class ProofingOrderPackageDetailLogConsts
    {
        private const string DefaultSorting = "{0}OperationType asc";
        public const int OrderIdMaxLength = 30;
        public const int ScanNameMaxLength = 50;
        public const int UpiMaxLength = 32;
        public const int NewPackageCodeMaxLength = 50;
        public const int OriginalPackageCodeMaxLength = 50;
        public const int RemarkMaxLength = 500;
        
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "ProofingOrderPackageDetailLog." : string.Empty);
        }
    }
}
