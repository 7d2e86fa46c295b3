/*
 * Query input for listing production solution configs, adding optional criteria to the paging and
 * sorting fields it inherits from the ABP base. Each numeric criterion is a nullable Min and Max
 * pair. String criteria stay null when unused, and the nullable flags allow a third, unset state.
 */
using Volo.Abp.Application.Dtos;
using Fentavan.SplitOrder.Orders;

namespace Fentavan.SplitOrder.ProductionSolutionConfigs
{
    public class GetProductionSolutionConfigsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string SolutionConfigCode { get; set; }
        public string SolutionConfigName { get; set; }
        public string RuleExpression { get; set; }
        public int? MinCycleMin { get; set; }
        public int? MinCycleMax { get; set; }
        public int? CycleMin { get; set; }
        public int? CycleMax { get; set; }
        public string Handler { get; set; }
        public bool? IsSwitch { get; set; }
        public string Condition { get; set; }
        public int? TypeMin { get; set; }
        public int? TypeMax { get; set; }
        /// <summary>
        /// Unlike IsSwitch and IsAfterSalesOrder, this flag is not nullable, so it always carries a
        /// value and is false when a caller omits it.
        /// </summary>
        public bool IsNonProduction { get; set; }
        public string PackageNoPrefix { get; set; }
        public string SolutionSuffix { get; set; }
        public int? SequenceMin { get; set; }
        public int? SequenceMax { get; set; }
        public int? PackingModeMin { get; set; }
        public int? PackingModeMax { get; set; }
        public bool? IsAfterSalesOrder { get; set; }
        public ProductionType? ProductionType { get; set; }
        public string RolePermission { get; set; }
        public GetProductionSolutionConfigsInput()
        {
        }
    }
}
