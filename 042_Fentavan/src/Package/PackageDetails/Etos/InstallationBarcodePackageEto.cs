namespace Fentavan.Package.PackageDetails.Etos
{
    /// <summary>
    /// Package summary used for installation barcodes: its count, area, weight and volume.
    /// </summary>
    public class InstallationBarcodePackageEto
    {
        /// <summary>
        /// 订单Id
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 包装编号
        /// </summary>
        public string PackageCode { get; set; }
        /// <summary>
        /// PA特征
        /// </summary>
        public string PACategory { get; set; }
        /// <summary>
        /// 件数
        /// </summary>
        public int PackageCnt { get; set; }
        /// <summary>
        /// 面积
        /// </summary>
        public float PackageArea { get; set; }
        /// <summary>
        /// 包装重量
        /// </summary>
        public float PackageWeight { get; set; }
        /// <summary>
        /// 包装体积
        /// </summary>
        public float PackageVolume { get; set; }
    }
}
