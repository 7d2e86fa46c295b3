using Fentavan.Package.Packages;
using System;

namespace Fentavan.iShare.Client.Forms.Package.ScanForAutoOptimizationPackaging.ViewModels
{
    /// <summary>
    /// 包裹对象视图模型
    /// </summary>
    public class PackageViewModel
    {
        /// <summary>
        /// 包装编号
        /// </summary>
        public virtual string? PackageCode { get; set; }

        /// <summary>
        /// 包裹ID
        /// </summary>
        public Guid? Id { get; set; }

        /// <summary>
        /// 商品ID
        /// </summary>
        public virtual string? OrderId { get; set; }

        /// <summary>
        /// 打包顺序
        /// </summary>
        public virtual int SequenceNo { get; set; }

        /// <summary>
        /// 包装编号前缀
        /// </summary>
        public virtual string? PackageCodePrefix { get; set; }

        /// <summary>
        /// 包装编号后缀
        /// </summary>
        public virtual string? PackageCodeSuffix { get; set; }

        /// <summary>
        /// 方案配置编码
        /// </summary>
        public string? SolutionConfigCode { get; set; }

        /// <summary>
        /// 重量
        /// </summary>
        public float PackageWeight { get; set; }

        /// <summary>
        /// 面积
        /// </summary>
        public float PackageArea { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public int PackageCnt { get; set; }

        /// <summary>
        /// 包装类型
        /// </summary>
        public string? PACategory { get; set; }

        /// <summary>
        /// 父ID
        /// </summary>
        public Guid? ParentId { get; set; }

        /// <summary>
        /// 层级类型
        /// </summary>
        public PackageType LevelType { get; set; }

        /// <summary>
        /// 父层商品ID
        /// </summary>
        public string? ParentOrderId { get; set; }

        /// <summary>
        /// 包装是否重复检扫完成
        /// </summary>
        public bool IsRecheckCompleted { get; set; }

        /// <summary>
        /// 箱长
        /// </summary>
        public virtual float BoxLength { get; set; }

        /// <summary>
        /// 箱宽
        /// </summary>
        public virtual float BoxWidth { get; set; }

        /// <summary>
        /// 箱高
        /// </summary>
        public virtual float BoxHeight { get; set; }
        public bool IsConfirmed { get; set; }
        public bool PackageHasConfirmed { get; set; }
        public int CaseNumber { get; set; }
    }
}
