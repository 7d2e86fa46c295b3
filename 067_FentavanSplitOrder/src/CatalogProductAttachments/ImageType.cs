namespace Fentavan.SplitOrder.CatalogProductAttachments
{
    /// <summary>
    /// 型号图片类型
    /// </summary>
    public enum ImageType
    {
        /// <summary>
        /// 整件包装
        /// </summary>
        All = 0,
        /// <summary>
        /// 单拆包装
        /// </summary>
        Part = 1,
        /// <summary>
        /// 产品图片: the product's own picture, which the standard product packing screens show
        /// </summary>
        Product = 2,
        NestProductPackage,
        /// <summary>
        /// 包装图: a package's picture, by package code (the catalogue product detail dialog)
        /// </summary>
        Package,
        /// <summary>
        /// 安装图: the product's installation picture
        /// </summary>
        InstallImage
    }
}
