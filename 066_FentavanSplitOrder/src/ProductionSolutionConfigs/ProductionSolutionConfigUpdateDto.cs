/*
 * Input shape for changing an existing production solution config. It has the same fields and
 * StringLength limits as the create input, so a value accepted on create also passes here.
 * Sequence and PackingMode are the only nullable value-type fields, so any other omitted
 * value-type field arrives as its default value.
 */
using System;
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;
using Fentavan.SplitOrder.Orders;

namespace Fentavan.SplitOrder.ProductionSolutionConfigs
{
    public class ProductionSolutionConfigUpdateDto
    {
        [StringLength(40)]
        public string SolutionConfigCode { get; set; }
        [StringLength(50)]
        public string SolutionConfigName { get; set; }
        /// <summary>
        /// RuleExpression has no length attribute, so its size is not checked here.
        /// </summary>
        public string RuleExpression { get; set; }
        public int MinCycle { get; set; }
        public int Cycle { get; set; }
        [StringLength(30)]
        public string Handler { get; set; }
        public bool IsSwitch { get; set; }
        [StringLength(100)]
        public string Condition { get; set; }
        public int Type { get; set; }
        public bool IsNonProduction { get; set; }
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
        public string SolutionWaterNumber { get; set; }
        public bool IsAfterSalesOrder { get; set; }
        /// <summary>
        /// Capped at 200 characters, the longest limit in this input.
        /// </summary>
        [StringLength(200)]
        public string RolePermission { get; set; }
        public bool IsJustComScan { get; set; }
    }
}
