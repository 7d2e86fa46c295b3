namespace Fentavan.Intergration.Domain.Shared.SplitOrders.CatalogProducts.Etos
{
    /// <summary>
    /// One tray and package pair, with how many packs go out.
    /// </summary>
    public class CatalogOrderPackageTrayDeliveryPlanEto
    {
        /// <summary>
        ///托盘代码
        /// </summary>
        public string TrayInfoCode { get; set; }

        /// <summary>
        ///包装代码
        /// </summary>
        public string CatalogPackageCode { get; set; }

        /// <summary>
        ///个数
        /// </summary>
        public int OutBoundPackCnt { get; set; }
    }
}
