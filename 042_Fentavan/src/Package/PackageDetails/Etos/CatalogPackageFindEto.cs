using Fentavan.Package.PackageDetails.Etos;
using System;
using System.Collections.Generic;

namespace Fentavan.Package.PackageDetails.Etos
{
    /// <summary>
    /// Catalog package with its parts. PackageDetails links back to each part's Package, so
    /// serializing the pair without handling the cycle can loop.
    /// </summary>
    public class CatalogPackageFindEto
    {
        /// <summary>
        /// 包装Id
        /// </summary>
        public Guid Id { get; set; }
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
        /// 装车单号
        /// </summary>
        public string DeliveryPlanNo { get; set; }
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
        /// 是否预约完成
        /// </summary>
        public bool IsAppointmentCompleted { get; set; }
        /// <summary>
        /// 是否入库
        /// </summary>
        public bool IsInBound { get; set; }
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
        /// 包装明细信息
        /// </summary>
        public virtual ICollection<CatalogPackageDetailFindEto> PackageDetails { get; set; }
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
        /// 入库预约日期
        /// </summary>
        public DateTime? ScanInBoundDateTime { get; set; }
        /// <summary>
        /// 入库预约预约人
        /// </summary>
        public string ScanInBoundHandler { get; set; }

        /// <summary>
        /// 出库预约日期
        /// </summary>
        public DateTime? ScanOutBoundDateTime { get; set; }

        /// <summary>
        /// 出库预约预约人
        /// </summary>
        public string ScanOutBoundHandler { get; set; }

        /// <summary>
        /// 包装序号
        /// </summary>
        public int SequenceNo { get; set; }


        /// <summary>
        /// 分割号
        /// </summary>
        public int SetNo { get; set; }

        /// <summary>
        /// 方案配置编码
        /// </summary>
        public string SolutionConfigCode { get; set; }
        /// <summary>
        /// 包装开始时间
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
}
