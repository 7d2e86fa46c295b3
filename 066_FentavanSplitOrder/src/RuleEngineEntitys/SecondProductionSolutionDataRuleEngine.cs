/*
 * Describes the second production solution rule module as a transient ABP service; it uses
 * OrderItemDetailCreateDto as its RuleEntity like the first one and differs in module id, name and
 * key.
 */
using Fentavan.RuleEngine.Domain.Repositories.DataRules;
using Fentavan.SplitOrder.OrderItemDetails;
using Volo.Abp.DependencyInjection;
using RuleModuleEnum = Fentavan.RuleEngine.Shared.RuleModuleType;

namespace Fentavan.SplitOrder.RuleEngineEntitys
{
    public class  SecondProductionSolutionDataRuleEngine: IDataRuleEngine, ITransientDependency
    {
        public int RuleModuleId => (int)RuleModuleEnum.SecondProductionSolution;
        public string RuleName => "SplitOrder::RuleEngine:SecondProductionSolution";
        public string Key => "SecondProductionSolution";
        public object RuleEntity => new OrderItemDetailCreateDto() ;
    }
}
