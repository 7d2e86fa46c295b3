/*
 * Describes the production solution rule module as a transient ABP service whose id comes from
 * casting the shared module enum to int and whose RuleEntity is a new OrderItemDetailCreateDto per
 * read.
 */
using Fentavan.RuleEngine.Domain.Repositories.DataRules;
using Fentavan.SplitOrder.OrderItemDetails;
using Volo.Abp.DependencyInjection;
using RuleModuleEnum = Fentavan.RuleEngine.Shared.RuleModuleType;

namespace Fentavan.SplitOrder.RuleEngineEntitys
{
    public class  ProductionSolutionDataRuleEngine: IDataRuleEngine, ITransientDependency
    {
        public int RuleModuleId => (int)RuleModuleEnum.ProductionSolution;
        public string RuleName => "SplitOrder::RuleEngine:ProductionSolution";
        public string Key => "ProductionSolution";
        public object RuleEntity => new OrderItemDetailCreateDto() ;
    }
}
