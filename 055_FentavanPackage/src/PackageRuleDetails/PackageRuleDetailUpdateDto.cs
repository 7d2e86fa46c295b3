/*
 * Input for updating a package rule detail, with the same fields and DataAnnotations as the create
 * input. It holds no Id, so the record to change is chosen outside this object. Length caps apply
 * to the name, code, expression, prefix, suffix and group key, and the decimal packing parameters
 * are grouped for a tabbed form.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Package.PackageRules;

namespace Fentavan.Package.PackageRuleDetails
{
    public class PackageRuleDetailUpdateDto 
    {
        /// <summary>
        /// StringLength lets null through; [Required] is what rejects a null, empty or
        /// whitespace-only name.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string RuleName { get; set; }
        [Required]
        [StringLength(32)]
        public string RuleCode { get; set; }
        /// <summary>
        /// Prefix and suffix are optional and capped at four characters; null passes validation.
        /// </summary>
        [StringLength(4)]
        public string PackageCodePrefix { get; set; }
        [StringLength(4)]
        public string PackageCodeSuffix { get; set; }
        /// <summary>
        /// Up to 3000 characters; because of [Required], null or empty text fails validation.
        /// </summary>
        [Required]
        [StringLength(3000)]
        public string RuleExpression { get; set; }
        /// <summary>
        /// AutoGenerateField = false only hides this from generated forms; a value sent in the
        /// request is still bound.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string RuleDetail { get; set; }
        /// <summary>
        /// On non-nullable bool, enum and numeric properties [Required] always passes, since an
        /// omitted value binds as false or zero rather than null.
        /// </summary>
        [Required]
        public bool Status { get; set; }
        public bool IsBasedOnCabinet { get; set; }
        [Required]
        public RuleType RuleType { get; set; }
        [Required]
        public int RuleSequenceNo { get; set; }
        [Required]
        public bool IsGroup { get; set; }
        [Required]
        public bool IsProductionSolutionGroup { get; set; }
        [Required]
        public bool IsFilling { get; set; }
        /// <summary>
        /// Density has no range attribute, so zero and negative values pass validation.
        /// </summary>
        [Required]
        public float Density { get; set; }
        [StringLength(80)]
        public string GroupKey { get; set; }
        [Required]
        public PackageOnePartRuleType PackageOnePartRuleType { get; set; }
        [Required]
        public PackageContentType PackageContentType { get; set; }
        [Required]
        public PackageOptimizeType PackageOptimizeType { get; set; }
        [Display(AutoGenerateField = false)]
        public Guid? PackageRuleId { get; set; }
        #region 规则包规格参数
        /// <summary>
        /// No range attributes bound the parameters below; any decimal, including zero or a
        /// negative number, passes validation.
        /// </summary>
        [Display(GroupName = "{Tabs}/Parameter")]
        public decimal MaxHeight { get; set; }
        [Display(GroupName = "{Tabs}/Parameter")]
        public decimal MaxWeight { get; set; }
        [Display(GroupName = "{Tabs}/Parameter")]
        public decimal MaxArea { get; set; }
        [Display(GroupName = "{Tabs}/Parameter")]
        public decimal MaxCnt { get; set; }
        [Display(GroupName = "{Tabs}/Parameter")]
        public decimal TopShelfUtilizationRatio { get; set; }
        [Display(GroupName = "{Tabs}/Parameter")]
        public decimal ShelfUtilizationRatio { get; set; }
        [Display(GroupName = "{Tabs}/Parameter")]
        public decimal ShelfLengthRatio { get; set; }
        [Display(GroupName = "{Tabs}/Parameter")]
        public decimal WidthLimit { get; set; }
        [Display(GroupName = "{Tabs}/Parameter")]
        public decimal LengthLimit { get; set; }
        [Display(GroupName = "{Tabs}/Parameter")]
        public decimal CntLimit { get; set; }
        [Display(GroupName = "{Tabs}/Parameter")]
        public decimal AreaLimit { get; set; }
        [Display(GroupName = "{Tabs}/Parameter")]
        public decimal SmallPartLengthLimit { get; set; }
        [Display(GroupName = "{Tabs}/Parameter")]
        public decimal BoxHeightIncreaseMargin { get; set; }
        [Display(GroupName = "{Tabs}/Parameter")]
        public decimal BoxLengthIncreaseMargin { get; set; }
        [Display(GroupName = "{Tabs}/Parameter")]
        public decimal BoxWidthIncreaseMargin { get; set; }
        /// <summary>
        /// 不同板厚所需空毛截
        /// </summary>
        [StringLength(10)]
        public string NoSameThickShelfType { get; set; }

        #endregion
    }
}
