using Fentavan.Package.Packages;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Package.Packages.ViewModels
{
    /// <summary>
    /// 箱规 的数据模型对象
    /// </summary>
    public class PackageViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        /// <summary>
        ///             订单编号
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }

        /// <summary>
        ///             箱子编号
        /// </summary>
        [Required]
        [StringLength(50)]
        public string PackageCode { get; set; }

        /// <summary>
        ///             包装规格
        /// </summary>
        public string PACategory { get; set; }

        /// <summary>
        ///             箱子顺序号
        /// </summary>
        [Required]
        public int SequenceNo { get; set; }

        /// <summary>
        ///             箱子状态(已装箱，已典型样本检验，已装托，已装柜等)
        /// </summary>
        [Required]
        public int PackageStatus { get; set; }

        /// <summary>
        ///             箱子长
        /// </summary>
        [Required]
        public float BoxLength { get; set; }

        /// <summary>
        ///             箱子宽
        /// </summary>
        [Required]
        public float BoxWidth { get; set; }

        /// <summary>
        ///             箱子高
        /// </summary>
        [Required]
        public float BoxHeight { get; set; }

        /// <summary>
        ///             包装序列
        /// </summary>
        [Required]
        public int SetNo { get; set; }

        /// <summary>
        ///             字母符号，如 PACKAGETYPE-A PACKAGETYPE-B  编号方式  自定义
        /// </summary>
        [StringLength(30)]
        public string TypeName { get; set; }

        /// <summary>
        ///             箱子内零件数量
        /// </summary>
        [Required]
        public int PackageCnt { get; set; }

        /// <summary>
        ///             箱子空间利用率
        /// </summary>
        [Required]
        [DisplayFormat(DataFormatString = "N2")]
        public float PackageUtilizationRatio { get; set; }

        /// <summary>
        ///             箱子表面积
        /// </summary>
        [Required]
        [DisplayFormat(DataFormatString = "N2")]
        public float PackageArea { get; set; }

        /// <summary>
        ///             箱子重量
        /// </summary>
        [Required]
        [DisplayFormat(DataFormatString = "N2")]
        public float PackageWeight { get; set; }

        /// <summary>
        ///             卯孔方案编码
        /// </summary>
        [Required]
        [StringLength(100)]
        public string SolutionConfigCode { get; set; }

        /// <summary>
        ///             打包模式
        /// </summary>
        [Required]
        public PackingMode PackingMode { get; set; }

        /// <summary>
        ///             模板code
        /// </summary>
        [StringLength(50)]
        public string CartonCode { get; set; }

        /// <summary>
        ///             当前箱子需求数量
        /// </summary>
        [Required]
        public int PackTotalCnt { get; set; }

        /// <summary>
        ///             当前箱子扫描数量
        /// </summary>
        [Required]
        public int PackScanCnt { get; set; }

        /// <summary>
        ///             从0开始
        /// </summary>
        [Required]
        public int SubSequenceNo { get; set; }

        /// <summary>
        ///             默认 false 自动生成的
        /// </summary>
        public bool IsManuallyGenerated { get; set; }
        /// <summary>
        ///             箱子描述
        /// </summary>
        public string Info1 { get; set; }

        /// <summary>
        ///             箱子描述
        /// </summary>
        public string Info2 { get; set; }

        /// <summary>
        ///             箱子描述
        /// </summary>
        public string Info3 { get; set; }

        /// <summary>
        ///             箱子描述
        /// </summary>
        public string Info4 { get; set; }

        /// <summary>
        ///             箱子描述
        /// </summary>
        public string Info5 { get; set; }
    }
}
