using System;

namespace Fentavan.Package.PackageDetails.Etos
{
    /// <summary>
    /// One scanned part inside a package; PackagePicture carries the packing image as raw bytes,
    /// which can make the message large.
    /// </summary>
    public class PackageDetailEto
    {
        /// <summary>
        /// 订单Id
        /// </summary>
        public string OrderId { get; set; }


        /// <summary>
        /// 是否记录，完结
        /// </summary>
        public bool IsScanComplete { get; set; }
        /// <summary>
        /// 打包数量
        /// </summary>
        public float PackageQty { get; set; }
        /// <summary>
        /// Part code, matching Cpid on the order item detail.
        /// </summary>
        public string Cpid { get; set; }
        /// <summary>
        /// Null until the part has been scanned.
        /// </summary>
        public DateTime? ScanDate { get; set; }
        /// <summary>
        /// Name of the person who scanned the part.
        /// </summary>
        public string ScanName { get; set; }
        /// <summary>
        /// 包内序号
        /// </summary>
        public int Sequence { get; set; }
        /// <summary>
        /// Layer within the package; Sequence and ShelfSequence number the part inside this layer.
        /// </summary>
        public int Shelf { get; set; }
        /// <summary>
        /// 包内布局方向
        /// </summary>
        public float Rotation { get; set; }
        /// <summary>
        /// 打包图片
        /// </summary>
        public byte[] PackagePicture { get; set; }
        /// <summary>
        /// 包内层码序号
        /// </summary>
        public int ShelfSequence { get; set; }

        /// <summary>
        ///  扫码数量
        /// </summary>
        public int ScanPackageQty { get; set; }
        /// <summary>
        /// 加工条码
        /// </summary>
        public string Upi { get; set; }
        /// <summary>
        /// 材料品种码
        /// </summary>
        public string Discriminator { get; set; }
        /// <summary>
        /// 零件名称
        /// </summary>
        public string DetailName { get; set; }
        /// <summary>
        /// 长度
        /// </summary>
        public float Length { get; set; }
        /// <summary>
        /// 宽度
        /// </summary>
        public float Width { get; set; }
        /// <summary>
        /// 厚度
        /// </summary>
        public float Thk { get; set; }
        /// <summary>
        /// 材料名称
        /// </summary>
        public string Matname { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName { get; set; }
        /// <summary>
        /// 方案配置名称
        /// </summary>
        public string SolutionConfigName { get; set; }
        /// <summary>
        /// 方案配置编码
        /// </summary>
        public string SolutionConfigCode { get; set; }
        /// <summary>
        /// 打包明细特征（板件，五金品，材料品，产品）
        /// </summary>
        public string PACategory { get; set; }
        /// <summary>
        /// 工艺信息
        /// </summary>
        public string Routing { get; set; }
        /// <summary>
        /// 重量
        /// </summary>
        public float Weight { get; set; }
        /// <summary>
        /// 打包Id
        /// </summary>
        public Guid? PackageId { get; set; }
        /// <summary>
        /// 是否组装
        /// </summary>
        public bool IsAssemble { get; set; }
        /// <summary>
        /// 组装码
        /// </summary>
        public string AssembleCode { get; set; }
        /// <summary>
        /// 订单明细Id
        /// </summary>
        public string OrderItemId { get; set; }
        /// <summary>
        /// //位置(排序号)
        /// </summary>
        public string Posstr { get; set; }
        /// <summary>
        /// 明细上的ROW ID
        /// </summary>
        public string RowId { get; set; }
        /// <summary>
        /// 加工条码id
        /// </summary>
        public string CncBarcode1 { get; set; }
        /// <summary>
        /// 加工条码
        /// </summary>
        public string CncBarcode2 { get; set; }

        /// <summary>
        /// 打包父级Id
        /// </summary>
        public Guid? PackageParentId { get; set; }
    }
}
