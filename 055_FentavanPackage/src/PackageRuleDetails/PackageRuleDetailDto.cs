/*
 * Output shape of a package rule detail: ABP's AuditedEntityDto<Guid> adds the Id and the creation
 * and modification audit fields to the rule's names, expression, flags, enums and packing
 * parameters. Unlike the create and update inputs it sets no length limits, and its Display
 * attributes only control order, labels and grouping for rendering.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Package.PackageRules;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Package.PackageRuleDetails
{
    public class PackageRuleDetailDto : AuditedEntityDto<Guid>
    {
        [Required]
        public string RuleName { get; set; }
        [Required]
        public string RuleCode { get; set; }
        public string PackageCodePrefix { get; set; }
        public string PackageCodeSuffix { get; set; }
        public string RuleExpression { get; set; }
        /// <summary>
        /// A negative Order places this field ahead of fields left at the default order in display
        /// generators that sort by DisplayAttribute.Order.
        /// </summary>
        [Display(Order = -1)]
        public string RuleDetail { get; set; }
        public bool Status { get; set; }
        public bool IsBasedOnCabinet { get; set; }
        public RuleType RuleType { get; set; }
        public int RuleSequenceNo { get; set; }
        /// <summary>
        /// Name only supplies the display label, here equal to the property name; it does not
        /// change the serialized name.
        /// </summary>
        [Display(Name = "IsGroup")]
        public bool IsGroup { get; set; }
        [Display(Name = "IsProductionSolutionGroup")]
        public bool IsProductionSolutionGroup { get; set; }
        public bool IsFilling { get; set; }
        public float Density { get; set; }
        public string GroupKey { get; set; }
        /// <summary>
        /// [Required] on an enum property is always met, because an enum value is never null.
        /// </summary>
        [Required]
        public PackageOnePartRuleType PackageOnePartRuleType { get; set; }
        [Required]
        public PackageContentType PackageContentType { get; set; }
        [Required]
        public PackageOptimizeType PackageOptimizeType { get; set; }
        [Display(Order = -1)]
        public Guid? PackageRuleId { get; set; }
        #region 规则包规格参数
        /// <summary>
        /// These parameters use the group name "Parameter-", which differs from the
        /// "{Tabs}/Parameter" string on the create and update inputs, so UI code that matches group
        /// names must handle both.
        /// </summary>
        [Display(GroupName = "Parameter-")]
        public decimal MaxHeight { get; set; }
        [Display(GroupName = "Parameter-")]
        public decimal MaxWeight { get; set; }
        [Display(GroupName = "Parameter-")]
        public decimal MaxArea { get; set; }
        [Display(GroupName = "Parameter-")]
        public decimal MaxCnt { get; set; }
        [Display(GroupName = "Parameter-")]
        public decimal TopShelfUtilizationRatio { get; set; }
        [Display(GroupName = "Parameter-")]
        public decimal ShelfUtilizationRatio { get; set; }
        [Display(GroupName = "Parameter-")]
        public decimal ShelfLengthRatio { get; set; }
        [Display(GroupName = "Parameter-")]
        public decimal WidthLimit { get; set; }
        [Display(GroupName = "Parameter-")]
        public decimal LengthLimit { get; set; }
        [Display(GroupName = "Parameter-")]
        public decimal CntLimit { get; set; }
        [Display(GroupName = "Parameter-")]
        public decimal AreaLimit { get; set; }
        [Display(GroupName = "Parameter-")]
        public decimal SmallPartLengthLimit { get; set; }
        [Display(GroupName = "Parameter-")]
        public decimal BoxHeightIncreaseMargin { get; set; }
        [Display(GroupName = "Parameter-")]
        public decimal BoxLengthIncreaseMargin { get; set; }
        [Display(GroupName = "Parameter-")]
        public decimal BoxWidthIncreaseMargin { get; set; }
        /// <summary>
        /// 不同板厚所需空毛截
        /// </summary>
        public string NoSameThickShelfType { get; set; }
        #endregion
    }
}
