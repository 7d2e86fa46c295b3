/*
 * Input shape for creating a production solution config. The StringLength attributes cap the text
 * fields that ABP validates on the way in, while RuleExpression, SolutionWaterNumber and the
 * numeric and enum fields have no length or range limit here. Sequence and PackingMode are
 * nullable so they can be left unset, and every other value-type field falls back to its default.
 */
using System;
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;
using Fentavan.SplitOrder.Orders;

namespace Fentavan.SplitOrder.ProductionSolutionConfigs
{
    public class ProductionSolutionConfigCreateDto
    {
        [StringLength(40)]
        public string SolutionConfigCode { get; set; }
        [StringLength(50)]
        public string SolutionConfigName { get; set; }
        public string RuleExpression { get; set; }
        /// <summary>
        /// MinCycle and Cycle are plain ints, so an omitted value arrives as zero.
        /// </summary>
        public int MinCycle { get; set; }
        public int Cycle { get; set; }
        [StringLength(30)]
        public string Handler { get; set; }
        public bool IsSwitch { get; set; }
        [StringLength(100)]
        public string Condition { get; set; }
        public int Type { get; set; }
        public bool IsNonProduction { get; set; }
        /// <summary>
        /// Limited to a single character, so any longer value fails validation.
        /// </summary>
        [StringLength(1)]
        public string PackageNoPrefix { get; set; }
        [StringLength(20)]
        public string SolutionSuffix { get; set; }
        public int? Sequence { get; set; }
        public int? PackingMode { get; set; }
        [StringLength(20)]
        public string SolutionPreSuffix { get; set; }
        public SolutionNoType SolutionNoType { get; set; }
        public ProductionType ProductionType { get; set; }
        public bool IsCreateSolution { get; set; }
        public virtual SolutionType SolutionType { get; set; }
        public virtual string UserId { get; set; }
        public virtual string GroupNumber { get; set; }
        public bool IsAfterSalesOrder { get; set; }
        public bool IsJustComScan { get; set; }
        public string SolutionWaterNumber { get; set; }
        [StringLength(200)]
        public string RolePermission { get; set; }
    }
}
