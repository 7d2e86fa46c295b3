/*
 * Holds the form model for one packaging rule detail. Its fields cover the rule expression,
 * processing order, grouping flags, content and optimization types, and the numeric limits used
 * when packing parts. Data annotations drive validation and the generated editor: Required and
 * StringLength bound the input, AutoGenerateField false keeps identifiers out of the editor, and
 * the GroupName path collects the numeric limits under a Parameter group. The profile maps this
 * model from PackageRuleDetailDto for display and onto the create and update DTOs when saving,
 * matching members by name.
 */
using Fentavan.Package.PackageRuleDetails;
using Fentavan.Package.PackageRules;
using System;
using System.ComponentModel.DataAnnotations;


namespace Fentavan.iShare.Client.Forms.Package.ViewModels
{
    /// <summary>
    /// Required on the bool, int, float and enum properties cannot fail, because these types always
    /// hold a value. For example, Status false or RuleSequenceNo 0 still passes, so only the
    /// Required string properties can reject empty input. StringLength counts characters: a
    /// five-character PackageCodePrefix or PackageCodeSuffix fails the limit of 4, and a
    /// RuleExpression longer than 3000 characters is rejected. Properties with only StringLength,
    /// such as GroupKey, may be left null.
    /// </summary>
    public class PackageRuleDetailViewModel
    {

        /// <summary>
        /// Id and PackageRuleId are hidden from the generated editor but kept on the model.
        /// Name-based mapping can still copy them into the update DTO, so a save refers to the same
        /// record and parent rule.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }
        /// <summary>
        /// 规则名称
        /// </summary>
        [Required]
        [StringLength(100)]
        public string RuleName { get; set; }

        /// <summary>
        /// 规则代码
        /// </summary>
        [Required]
        [StringLength(32)]
        public string RuleCode { get; set; }

        /// <summary>
        /// 包装码前缀
        /// </summary>
        [StringLength(4)]
        public string PackageCodePrefix { get; set; }

        /// <summary>
        /// 包装码后缀
        /// </summary>
        [StringLength(4)]
        public string PackageCodeSuffix { get; set; }

        /// <summary>
        /// 规则表达式
        /// </summary>
        [Required]
        [StringLength(3000)]
        public string RuleExpression { get; set; }

        /// <summary>
        /// 状态，true：在用,false:弃用
        /// </summary>
        [Required]
        public bool Status { get; set; }


        /// <summary>
        /// 柜体件包装规则，true，表示柜体件包装规则，false，表示非柜体件包装规则
        /// </summary>
        public bool IsBasedOnCabinet { get; set; }


        /// <summary>
        /// 规则类型
        /// </summary>
        [Required]
        public RuleType RuleType { get; set; }


        /// <summary>
        /// 处理顺序
        /// </summary>
        [Required]
        public int RuleSequenceNo { get; set; }


        /// <summary>
        /// 是否是自动调控匹配规则
        /// </summary>
        [Required]
        public bool IsGroup { get; set; }


        /// <summary>
        /// 是否是生产方案的分组规则
        /// </summary>
        [Required]
        public bool IsProductionSolutionGroup { get; set; }


        /// <summary>
        /// 装箱算法体积是否有填充系数
        /// </summary>
        [Required]
        public bool IsFilling { get; set; }

        /// <summary>
        /// 装箱算法体积填充系数
        /// </summary>
        [Required]
        public float Density { get; set; }

        /// <summary>
        /// 分组Key
        /// </summary>
        [StringLength(80)]
        public string GroupKey { get; set; }


        /// <summary>
        /// 不能同一层的相同层板类型（字符id,支持多个，逗号分隔）
        /// </summary>
        public string NoSameThickShelfType { get; set; }


        /// <summary>
        /// 零部件的件数规则类型
        /// </summary>

        [Required]
        public PackageOnePartRuleType PackageOnePartRuleType { get; set; }


        /// <summary>
        /// 包装的内容类型
        /// </summary>

        [Required]
        public PackageContentType PackageContentType { get; set; }


        /// <summary>
        /// 包装的优化类型
        /// </summary>

        [Required]
        public PackageOptimizeType PackageOptimizeType { get; set; }

        /// <summary>
        /// 包装规则ID
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid? PackageRuleId { get; set; }


        #region 多条件组合，使用分页界面来区分

        /// <summary>
        /// 最大高度
        /// </summary>
        [Display(GroupName = "{Tabs}/Parameter")]
        public decimal MaxHeight { get; set; }


        /// <summary>
        /// 最大重量
        /// </summary>
        [Display(GroupName = "{Tabs}/Parameter")]
        public decimal MaxWeight { get; set; }

        /// <summary>
        /// 最大面积
        /// </summary>
        [Display(GroupName = "{Tabs}/Parameter")]
        public decimal MaxArea { get; set; }


        /// <summary>
        /// 最大零件件数
        /// </summary>
        [Display(GroupName = "{Tabs}/Parameter")]
        public decimal MaxCnt { get; set; }

        /// <summary>
        /// 置顶层间隔板利用率 %
        /// </summary>
        [Display(GroupName = "{Tabs}/Parameter")]
        public decimal TopShelfUtilizationRatio { get; set; }

        /// <summary>
        /// 层板间隔板利用率 %
        /// </summary>
        [Display(GroupName = "{Tabs}/Parameter")]
        public decimal ShelfUtilizationRatio { get; set; }

        /// <summary>
        /// 层板长使用率       
        /// </summary>
        [Display(GroupName = "{Tabs}/Parameter")]
        public decimal ShelfLengthRatio { get; set; }

        /// <summary>
        /// 规则判断长宽和 
        /// </summary>
        [Display(GroupName = "{Tabs}/Parameter")]
        public decimal WidthLimit { get; set; }

        /// <summary>
        /// 零件长 
        /// </summary>
        [Display(GroupName = "{Tabs}/Parameter")]
        public decimal LengthLimit { get; set; }

        /// <summary>
        /// 零件个数
        /// </summary>
        [Display(GroupName = "{Tabs}/Parameter")]
        public decimal CntLimit { get; set; }

        /// <summary>
        /// 面积 
        /// </summary>
        [Display(GroupName = "{Tabs}/Parameter")]
        public decimal AreaLimit { get; set; }

        /// <summary>
        /// 判断小件限制条件：零件长度
        /// </summary>
        [Display(GroupName = "{Tabs}/Parameter")]
        public decimal SmallPartLengthLimit { get; set; }

        /// <summary>
        /// 整箱高度增量 
        /// </summary>
        [Display(GroupName = "{Tabs}/Parameter")]
        public decimal BoxHeightIncreaseMargin { get; set; }

        /// <summary>
        /// 整箱长度增量
        /// </summary>
        [Display(GroupName = "{Tabs}/Parameter")]
        public decimal BoxLengthIncreaseMargin { get; set; }

        /// <summary>
        /// 宽度增量 
        /// </summary>
        [Display(GroupName = "{Tabs}/Parameter")]
        public decimal BoxWidthIncreaseMargin { get; set; }

        #endregion
    }
}
