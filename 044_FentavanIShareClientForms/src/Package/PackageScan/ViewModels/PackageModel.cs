/*
 * A client-side package row. It holds the package code with its prefix and suffix, the order and
 * sequence number, weight, area and part count, a parent link and level type, and box size. It
 * also carries scan, recheck, inbound, outbound and completion state. The class has no logic, and
 * several of these flags use different types (bool, int and string).
 */
using Fentavan.Package.Packages;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels
{
  public class PackageModel
  {
    public bool IsSelect { get; set; }

    public virtual string PackageCode { get; set; }

    public virtual int PackScanCnt { get; set; }

    public Guid? Id { get; set; }

    public virtual string OrderId { get; set; }
    public virtual int SequenceNo { get; set; }

    public virtual string PackageCodePrefix { get; set; }
    public virtual string PackageCodeSuffix { get; set; }
    public string SolutionConfigCode { get; set; }
    public float PackageWeight { get; set; }
    public float PackageArea { get; set; }
    public int PackageCnt { get; set; }
    public string PACategory { get; set; }

    /// <summary>
    /// 父级Id(纸箱Ids/板件组件Id)
    /// </summary>
    public Guid? ParentId { get; set; }
    /// <summary>
    /// 拆包类型
    /// </summary>
    public PackageType LevelType { get; set; }

    public string ParentOrderId { get; set; }
    public bool IsRecheckCompleted { get; set; }

    public float BoxWidth { get; set; }//箱宽

    public float BoxLength { get; set; }//箱长

    /// <summary>
    /// Unlike the bool flags, this one is an int, so a check compares it with 1 instead of testing
    /// it as true.
    /// </summary>
    public int IsScanCurr { get; set; }//是否：1是；0否；

        /// <summary>
        /// 是否优化包装
        /// </summary>
        public bool IsOptimizationPackage { get; set; }

        /// <summary>
        /// 包装类型字典表中的名称
        /// </summary>
        public string TypeName { get; set; }

        public string Handler { get; set; }

        /// <summary>
        /// IsInBound and IsOutBound are strings, not bools, and the class gives them no fixed set
        /// of values.
        /// </summary>
        public string IsInBound { get; set; }

        public string IsOutBound { get; set; }

        [Display(AutoGenerateField = false)]
        public DateTime CreationTime { get; set; }
        /// <summary>
        /// Both this property and LevelType use the PackageType enum, and nothing here keeps them
        /// equal.
        /// </summary>
        public PackageType PackageType { get; set; }
        public bool IsCompleted { get; set; }
        public int PackScanStatus { get; set; }
    }
}
