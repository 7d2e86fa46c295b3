using System;

namespace Fentavan.Package.PackageDetails.Etos
{
    /// <summary>
    /// One part inside a catalog package as returned by a lookup; it points back to its package
    /// through Package, and that package lists its parts in PackageDetails.
    /// </summary>
    public class CatalogPackageDetailFindEto
    {
        /// <summary>
        /// 物料代码
        /// </summary>
        public string ArticleID { get; set; }
        /// <summary>
        /// 组装器
        /// </summary>
        public string AssembleCode { get; set; }
        /// <summary>
        /// 橱柜组装器
        /// </summary>
        public string CabinetAssembleCode { get; set; }
        /// <summary>
        /// 橱柜组合件
        /// </summary>
        public string CabinetAssembly { get; set; }
        /// <summary>
        /// 橱柜名称
        /// </summary>
        public string CabinetName { get; set; }
        /// <summary>
        /// 加工条码,对应dwg或xml中的part_id
        /// </summary>
        public string CncBarcode1 { get; set; }
        /// <summary>
        /// 加工条码,对应dwg或xml中的处理方案id
        /// </summary>
        public string CncBarcode2 { get; set; }
        /// <summary>
        /// 部件分组
        /// </summary>
        public string ComponentAssembly { get; set; }
        /// <summary>
        /// 零件编码
        /// </summary>
        public string Cpid { get; set; }
        /// <summary>
        /// 客户名
        /// </summary>
        public string Customer { get; set; }
        /// <summary>
        /// 零件名称
        /// </summary>
        public string DetailName { get; set; }
        /// <summary>
        /// 区分码（对应外部处理方案的识别字段）
        /// </summary>
        public string Discriminator { get; set; }
        /// <summary>
        /// 辨识码
        /// </summary>
        public string GroupKey { get; set; }
        /// <summary>
        /// 调整包标识
        /// </summary>
        public string GroupName { get; set; }
        /// <summary>
        /// 是否组装
        /// </summary>
        public bool IsAssemble { get; set; }
        /// <summary>
        /// 补件是否已提交
        /// </summary>
        public bool? IsMissingPartsSubmitted { get; set; }
        /// <summary>
        /// 是否完整
        /// </summary>
        public bool IsScanComplete { get; set; }
        /// <summary>
        /// 长（+X向）
        /// </summary>
        public float Length { get; set; }
        /// <summary>
        /// 加工中心X值（单位米）
        /// </summary>
        public float? MachineXCenter { get; set; }
        /// <summary>
        /// 加工中心Y值（单位米）
        /// </summary>
        public float? MachineYCenter { get; set; }
        /// <summary>
        /// 加工中心Z值（单位米）
        /// </summary>
        public float? MachineZCenter { get; set; }
        /// <summary>
        /// 材料纹理(0-无方向;1-方向；2-特殊板材纹理)
        /// </summary>
        public string Matgrid { get; set; }
        /// <summary>
        /// 板材材料名称
        /// </summary>
        public string Matname { get; set; }
        /// <summary>
        /// 订单Id
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 订单明细Id
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }
        /// <summary>
        /// 订单明细行号
        /// </summary>
        public string OrderItemId { get; set; }
        /// <summary>
        /// 打包明细特征（板件，五金品，材料品，产品）
        /// </summary>
        public string PACategory { get; set; }
        /// <summary>
        /// 打包Id
        /// </summary>
        public Guid? PackageId { get; set; }
        /// <summary>
        /// 打包父级id
        /// </summary>
        public Guid? PackageParentId { get; set; }
        /// <summary>
        /// 包数量
        /// </summary>
        public float PackageQty { get; set; }
        /// <summary>
        /// 门板包装特征
        /// </summary>
        public int PARTCATEGO { get; set; }
        /// <summary>
        /// 位置(排序号)
        /// </summary>
        public string Posstr { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName { get; set; }
        /// <summary>
        /// 纹理方向(角度值)
        /// </summary>
        public float Rotation { get; set; }
        /// <summary>
        /// 工艺信息
        /// </summary>
        public string Routing { get; set; }
        /// <summary>
        /// 行ID (销售订单明细ROW ID)
        /// </summary>
        public string RowId { get; set; }
        /// <summary>
        /// 销售目标UPI
        /// </summary>
        public string SalesOrderUpi { get; set; }
        /// <summary>
        /// 扫描时间
        /// </summary>
        public DateTime? ScanDate { get; set; }
        /// <summary>
        /// 扫描名
        /// </summary>
        public string ScanName { get; set; }
        /// <summary>
        /// 扫码件数
        /// </summary>
        public int ScanPackageQty { get; set; }
        /// <summary>
        /// 扫描类型
        /// </summary>
        public int? ScanType { get; set; }

        /// <summary>
        /// 层内序号(列从左到右，每列从上到下依次递增序号)
        /// </summary>
        public int Sequence { get; set; }

        /// <summary>
        /// 包层码
        /// </summary>
        public int Shelf { get; set; }
        /// <summary>
        /// 层内序号(行从上到下序号，每行从左到右依次递增序号)
        /// </summary>
        public int ShelfSequence { get; set; }

        /// <summary>
        /// 方案配置编码
        /// </summary>
        public string SolutionConfigCode { get; set; }

        /// <summary>
        /// 方案配置名称
        /// </summary>
        public string SolutionConfigName { get; set; }

        /// <summary>
        /// 特殊工艺.经纬线雕花：绘画背景雕花“JWXDH_BJ”,花朵吸顶，A面花朵“JWXDH_HDA”，江湾雕花背景“JWXDH_BJ”
        /// </summary>
        public string SpecialProcess { get; set; }


        /// <summary>
        /// 零件长描述
        /// </summary>
        public string TextLong { get; set; }
        /// <summary>
        /// 厚
        /// </summary>
        public float Thk { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; }
        /// <summary>
        /// 销售明细Code
        /// </summary>
        public string Upi { get; set; }
        /// <summary>
        /// 重量（单位kg）
        /// </summary>
        public float Weight { get; set; }
        /// <summary>
        /// 宽（X向）
        /// </summary>
        public float Width { get; set; }
        /// <summary>
        /// 坐标原点X值
        /// </summary>
        public float? XCenter { get; set; }
        /// <summary>
        /// X方向误差
        /// </summary>
        public float? XDeviation { get; set; }
        /// <summary>
        /// 坐标原点Y值
        /// </summary>
        public float? YCenter { get; set; }
        /// <summary>
        /// Y方向误差
        /// </summary>
        public float? YDeviation { get; set; }
        /// <summary>
        /// 坐标原点Z值
        /// </summary>
        public float? ZCenter { get; set; }

        /// <summary>
        /// 包装信息
        /// </summary>
        public virtual CatalogPackageFindEto Package { get; set; }
    }
}
