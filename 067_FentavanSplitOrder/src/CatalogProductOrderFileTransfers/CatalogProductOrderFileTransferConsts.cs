/*
 * Keeps the source and target path limits, both 500, and a default sort expression on FactoryId.
 */
namespace Fentavan.SplitOrder.CatalogProductOrderFileTransfers
{
    /// <summary>
    /// 机床与订单文件关联表ProductOrderFileTransfer
    /// </summary>
    public static class CatalogProductOrderFileTransferConsts
    {
        private const string DefaultSorting = "{0}FactoryId asc";
        public const int SourcePathMaxLength = 500;
        public const int TargetPathMaxLength = 500;
        public static string GetDefaultSorting(bool withEntityName)
        {
            // true yields "CatalogProductOrderFileTransfer.FactoryId asc"; false yields "FactoryId
            // asc".
            return string.Format(DefaultSorting, withEntityName ? "CatalogProductOrderFileTransfer." : string.Empty);
        }
    }
}
