using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.ProductionSolutionConfigs;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ViewModels {
    /// <summary>
    /// 生产方案管理
    /// </summary>
    public class ProductionSolutionConfigViewModel {
        /// <summary>
        /// 主键ID
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }
        /// <summary>
        /// 方案代码
        /// </summary>
        [Required]
        [StringLength(40)]
        public string SolutionConfigCode { get; set; }
        /// <summary>
        /// 方案名称
        /// </summary>
        [StringLength(50)]
        public string SolutionConfigName { get; set; }
        /// <summary>
        /// 时间单位
        /// </summary>

        public int MinCycle { get; set; }
        /// <summary>
        /// 生产周期
        /// </summary>
        public int Cycle { get; set; }
        /// <summary>
        /// 方案前缀
        /// </summary>
        [StringLength(20)]

        public string SolutionPreSuffix { get; set; }
        /// <summary>
        /// 方案类型
        /// </summary>
        public SolutionType SolutionType { get; set; }
        /// <summary>
        /// 方案后缀
        /// </summary>
        [StringLength(20)]
        public string SolutionSuffix { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public int? Sequence { get; set; }
        /// <summary>
        /// 方案编号类型
        /// </summary>
        public virtual SolutionNoType SolutionNoType { get; set; }
        /// <summary>
        /// 是否需要交换订单【外方体】
        /// </summary>
        public bool IsSwitch { get; set; }
        /// <summary>
        /// 生产类型
        /// </summary>
        public ProductionType ProductionType { get; set; }
        /// <summary>
        /// 是否自动生成解决方案代码
        /// </summary>
        public bool IsCreateSolution { get; set; }


        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserId { get; set; }
        /// <summary>
        /// 分组编号
        /// </summary>
        public string GroupNumber { get; set; }


        /// <summary>
        /// 售后订单
        /// </summary>
        public bool IsAfterSalesOrder { get; set; }

        /// <summary>
        /// 角色权限
        /// </summary>
        public string RolePermission { get; set; }

        /// <summary>
        /// 是否只是三聚氰胺
        /// </summary>
        public bool IsJustComScan { get; set; }

        /// <summary>
        /// 解决方案生成编号
        /// </summary>
        [StringLength(2)]
        public string SolutionWaterNumber { get; set; }


    }
}
