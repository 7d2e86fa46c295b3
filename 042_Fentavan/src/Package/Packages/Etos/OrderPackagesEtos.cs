using System;
using System.Collections.Generic;

namespace Fentavan.Package.Packages.Etos
{
    /// <summary>
    /// All packages and package lines of one sales order, kept as two flat lists instead of nested
    /// objects.
    /// </summary>
    public class OrderPackagesEtos
    {
        /// <summary>
        /// 销售订单号
        /// </summary>
        public string SalesOrderId { get; set; }

        /// <summary>
        /// Flat package list; lines link to it by PackageCode or PackageId, not by nesting.
        /// </summary>
        public List<PackagesEto> PackagesEtos { get; set; }

        /// <summary>
        /// Flat list of package lines; match each line to its package through PackageCode, or
        /// PackageId where that is set.
        /// </summary>
        public List<PackageDateilsEto> PackageDateilsEtos { get; set; }
    }

    /// <summary>
    /// Flat copy of a package without its lines; unlike CatalogPackageFindEto it has no IsInBound
    /// flag and no inbound or outbound scan fields.
    /// </summary>
    public class PackagesEto
    {
        /// <summary>
        /// Package id; package lines refer to it through PackageId, and child packages through
        /// ParentId.
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 包装编号
        /// </summary>
        public string CatalogPackageCode { get; set; }
        /// <summary>
        /// 包箱高度
        /// </summary>
        public float BoxHeight { get; set; }
        /// <summary>
        /// 包箱长度
        /// </summary>
        public float BoxLength { get; set; }
        /// <summary>
        /// 包箱宽度
        /// </summary>
        public float BoxWidth { get; set; }
        /// <summary>
        /// 箱型编码
        /// </summary>
        public string CartonCode { get; set; }
        /// <summary>
        /// 包装结束时间
        /// </summary>
        public DateTime? EndTime { get; set; }
        /// <summary>
        /// 工厂Id
        /// </summary>
        public Guid? FactotyId { get; set; }
        /// <summary>
        /// 送货地址编码
        /// </summary>
        public string FCode { get; set; }
        /// <summary>
        /// 是否优化包包
        /// </summary>
        public bool IsOptimizationPackage { get; set; }
        /// <summary>
        /// 是否出库
        /// </summary>
        public bool IsOutBound { get; set; }
        /// <summary>
        /// 是否复核完成
        /// </summary>
        public bool IsRecheckCompleted { get; set; }
        /// <summary>
        /// 是否扫描入库
        /// </summary>
        public bool IsScanInBound { get; set; }
        /// <summary>
        /// 是否扫描出库
        /// </summary>
        public bool IsScanOutBound { get; set; }
        /// <summary>
        /// 是否小五金包装
        /// </summary>
        public bool IsSmallHardwarePackage { get; set; }
        /// <summary>
        /// 1 基础包 2调整包
        /// </summary>
        public int LevelType { get; set; }
        /// <summary>
        /// 订单Id
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 打包明细特征（板件，五金品，材料品，产品）
        /// </summary>
        public string PACategory { get; set; }
        /// <summary>
        /// 包装面积（默认单位：平方米）
        /// </summary>
        public float PackageArea { get; set; }
        /// <summary>
        /// 件数
        /// </summary>
        public int PackageCnt { get; set; }
        /// <summary>
        /// 包装编号
        /// </summary>
        public string PackageCode { get; set; }
        /// <summary>
        /// 包装编号前缀
        /// </summary>
        public string PackageCodePrefix { get; set; }
        /// <summary>
        /// 包装编号后缀
        /// </summary>
        public string PackageCodeSuffix { get; set; }
        /// <summary>
        /// 订单状态 1正常 2异常
        /// </summary>
        public int PackageStatus { get; set; }
        /// <summary>
        /// 空间利用率（有效体积/包装体积）
        /// </summary>
        public float PackageUtilizationRatio { get; set; }
        /// <summary>
        /// 包装重量
        /// </summary>
        public float PackageWeight { get; set; }
        /// <summary>
        /// 打包模式
        /// </summary>
        public int PackingMode { get; set; }
        /// <summary>
        /// 扫码件数
        /// </summary>
        public int PackScanCnt { get; set; }
        /// <summary>
        /// 扫码总数
        /// </summary>
        public int PackTotalCnt { get; set; }
        /// <summary>
        /// 父包Id
        /// </summary>
        public Guid? ParentId { get; set; }
        /// <summary>
        /// 销售订单号（外部订单号）
        /// </summary>
        public string ParentOrderId { get; set; }
        /// <summary>
        /// 包装序号
        /// </summary>
        public int SequenceNo { get; set; }

        /// <summary>
        /// 工厂加工序号
        /// </summary>
        public int SetNo { get; set; }

        /// <summary>
        /// 方案配置编码
        /// </summary>
        public string SolutionConfigCode { get; set; }
        /// <summary>
        /// 包装开始事件
        /// </summary>
        public DateTime? StartTime { get; set; }
        /// <summary>
        /// 二级包装序号
        /// </summary>
        public int SubSequenceNo { get; set; }

        /// <summary>
        /// 类型说明
        /// </summary>
        public string TypeName { get; set; }
    }
    /// <summary>
    /// Package line that carries its own PackageCode and TenantId so it can be matched and scoped
    /// without a nested package.
    /// </summary>
    public class PackageDateilsEto
    {
        /// <summary>
        /// 包装编号
        /// </summary>
        public string PackageCode { get; set; }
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
        /// 加工条码（对应dwg的 part_I）
        /// </summary>
        public string CncBarcode1 { get; set; }
        /// <summary>
        /// 加工条码 （对应dwg的 id）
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
        /// 客户名称
        /// </summary>
        public string Customer { get; set; }
        /// <summary>
        /// 零件名称
        /// </summary>
        public string DetailName { get; set; }
        /// <summary>
        /// 区分码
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
        /// 材料名称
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
        /// 行号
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
        /// 行ID
        /// </summary>
        public string RowId { get; set; }
        /// <summary>
        /// 销售目标UPi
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
        /// 投资商Id
        /// </summary>
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 零件长描述
        /// </summary>
        public string TextLong { get; set; }
        /// <summary>
        /// 厚度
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
        /// 出厂包装产品Id
        /// </summary>
        public Guid? CatalogProductPackageId { get; set; }
    }
}
