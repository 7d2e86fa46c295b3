/*
 * Describes the PACategory rule module to the rule engine as a transient ABP service; every read
 * of RuleEntity yields a new, unshared OrderItemDetailCreateDto.
 */
using Fentavan.RuleEngine.Domain.Repositories.DataRules;
using Fentavan.SplitOrder.OrderItemDetails;
using Volo.Abp.DependencyInjection;
using RuleModuleEnum = Fentavan.RuleEngine.Shared.RuleModuleType;

namespace Fentavan.SplitOrder.RuleEngineEntitys
{
    public class PACategoryDataRuleEngine: IDataRuleEngine, ITransientDependency
    {
        public int RuleModuleId => (int)RuleModuleEnum.PACategory;
        public string RuleName => "SplitOrder::RuleEngine:PACategory";
        public string Key => "PACategory";
        public object RuleEntity => new OrderItemDetailCreateDto() ;
    }
}
