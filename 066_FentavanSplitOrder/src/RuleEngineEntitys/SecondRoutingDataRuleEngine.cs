/*
 * Describes the second routing rule module as a transient ABP service; each RuleEntity read
 * returns a new OrderItemDetailCreateDto, so a caller that changes it affects no other caller.
 */
using Fentavan.RuleEngine.Domain.Repositories.DataRules;
using Fentavan.SplitOrder.OrderItemDetails;
using Volo.Abp.DependencyInjection;
using RuleModuleEnum = Fentavan.RuleEngine.Shared.RuleModuleType;

namespace Fentavan.SplitOrder.RuleEngineEntitys
{
    public class SecondRoutingDataRuleEngine : IDataRuleEngine, ITransientDependency
    {
        public int RuleModuleId => (int)RuleModuleEnum.SecondRouting;
        public string RuleName => "SplitOrder::RuleEngine:SecondRouting";
        public string Key => "SecondRouting";
        public object RuleEntity => new OrderItemDetailCreateDto();
    }
}
