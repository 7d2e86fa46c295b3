using System;
using Fentavan.Package.Packages;
using Volo.Abp.EventBus;

namespace Fentavan.Package.PackageDetails.Etos;

/// <summary>
///     包
/// </summary>
public class PackageFindEto
{
    /// <summary>
    ///     订单
    /// </summary>
    public string OrderId { get; set; }

    /// <summary>
    ///     包编码
    /// </summary>
    public string PackageCode { get; set; }

    /// <summary>
    ///     包分类
    /// </summary>
    public string PACategory { get; set; }

    /// <summary>
    ///     流水号
    /// </summary>
    public int SequenceNo { get; set; }

    /// <summary>
    ///     包状态
    /// </summary>
    public int PackageStatus { get; set; }

    /// <summary>
    ///     长
    /// </summary>
    public float BoxLength { get; set; }

    /// <summary>
    ///     宽
    /// </summary>
    public float BoxWidth { get; set; }

    /// <summary>
    ///     高
    /// </summary>
    public float BoxHeight { get; set; }

    /// <summary>
    /// Set number of the package. No range or default is enforced here, so an unset value travels
    /// as 0.
    /// </summary>
    public int SetNo { get; set; }

    /// <summary>
    ///     开始时间
    /// </summary>
    public DateTime? StartTime { get; set; }

    /// <summary>
    ///     结束时间
    /// </summary>
    public DateTime? EndTime { get; set; }

    /// <summary>
    ///     型号
    /// </summary>
    public string TypeName { get; set; }

    /// <summary>
    ///     包含板件数量
    /// </summary>
    public int PackageCnt { get; set; }

    /// <summary>
    ///     利用率
    /// </summary>
    public float PackageUtilizationRatio { get; set; }

    /// <summary>
    ///     包覆盖面积
    /// </summary>
    public float PackageArea { get; set; }

    /// <summary>
    ///     重量
    /// </summary>
    public float PackageWeight { get; set; }

    /// <summary>
    ///     求解配置Code
    /// </summary>
    public string SolutionConfigCode { get; set; }

    /// <summary>
    ///     包装模式0-易碎/1- 通用
    /// </summary>
    public PackingMode PackingMode { get; set; }

    /// <summary>
    ///     箱码
    /// </summary>
    public string CartonCode { get; set; }

    /// <summary>
    ///     标签-板件总数
    /// </summary>
    public int PackTotalCnt { get; set; }

    /// <summary>
    ///     包内已扫描板件数量
    /// </summary>
    public int PackScanCnt { get; set; }

    /// <summary>
    ///     序号
    /// </summary>
    public int SubSequenceNo { get; set; }

    /// <summary>
    ///     包编码前缀
    /// </summary>
    public string PackageCodePrefix { get; set; }

    /// <summary>
    ///     包编码后缀
    /// </summary>
    public string PackageCodeSuffix { get; set; }

    /// <summary>
    ///     发车-是否已完成
    /// </summary>
    public bool? IsAppointmentCompleted { get; set; }

    /// <summary>
    ///     是否入库
    /// </summary>
    public bool IsInBound { get; set; }

    /// <summary>
    ///     是否已出库
    /// </summary>
    public bool IsOutBound { get; set; }

    /// <summary>
    ///     是否扫描入库
    /// </summary>
    public bool IsScanInBound { get; set; }

    /// <summary>
    ///     是否扫描出库
    /// </summary>
    public bool IsScanOutBound { get; set; }

    /// <summary>
    /// Id of the enclosing package when packages are nested. It is null for a top-level package,
    /// and LevelType says which level this record is at.
    /// </summary>
    public Guid? ParentId { get; set; }

    /// <summary>
    /// PackageType
    /// </summary>
    public PackageType LevelType { get; set; }

    /// <summary>
    ///     送货单
    /// </summary>
    public string DeliveryPlanNo { get; set; }
}
