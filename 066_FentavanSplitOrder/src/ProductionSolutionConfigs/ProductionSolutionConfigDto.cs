/*
 * Output shape for a production solution config as it is returned to callers. The
 * AuditedEntityDto<Guid> base adds the Guid Id and the creation and modification audit fields. It
 * carries the same fields as the create and update inputs, but no validation attributes are
 * attached to it.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.SplitOrder.Orders;

namespace Fentavan.SplitOrder.ProductionSolutionConfigs
{
    public class ProductionSolutionConfigDto : AuditedEntityDto<Guid>
    {
        public string SolutionConfigCode { get; set; }
        public string SolutionConfigName { get; set; }
        public string RuleExpression { get; set; }
        public int MinCycle { get; set; }
        public int Cycle { get; set; }
        public string Handler { get; set; }
        public bool IsSwitch { get; set; }
        public string Condition { get; set; }
        public int Type { get; set; }
        public bool IsNonProduction { get; set; }
        public string PackageNoPrefix { get; set; }
        public string SolutionSuffix { get; set; }
        public SolutionType SolutionType { get; set; }
        /// <summary>
        /// Sequence and PackingMode stay nullable here too, so a config without them reports null
        /// rather than zero.
        /// </summary>
        public int? Sequence { get; set; }
        public int? PackingMode { get; set; }
        public string SolutionPreSuffix { get; set; }
        public SolutionNoType SolutionNoType { get; set; }
        public ProductionType ProductionType { get; set; }
        public bool IsCreateSolution { get; set; }
        public string UserId { get; set; }
        public string GroupNumber { get; set; }
        public string SolutionWaterNumber { get; set; }
        public bool IsAfterSalesOrder { get; set; }
        public string RolePermission { get; set; }
        public bool IsJustComScan { get; set; }
    }
}
