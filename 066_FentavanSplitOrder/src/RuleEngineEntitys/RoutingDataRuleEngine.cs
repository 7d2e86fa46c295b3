/*
 * Describes the routing rule module as a transient ABP service, pairing the Routing key with a new
 * OrderItemDetailCreateDto built on each RuleEntity access.
 */
using Fentavan.RuleEngine.Domain.Repositories.DataRules;
using Fentavan.SplitOrder.OrderItemDetails;
using Volo.Abp.DependencyInjection;
using RuleModuleEnum = Fentavan.RuleEngine.Shared.RuleModuleType;

namespace Fentavan.SplitOrder.RuleEngineEntitys;

public class RoutingDataRuleEngine : IDataRuleEngine, ITransientDependency
{
    public int RuleModuleId => (int)RuleModuleEnum.Routing;
    public string RuleName => "SplitOrder::RuleEngine:Routing";
    public string Key => "Routing";
    public object RuleEntity => new OrderItemDetailCreateDto();
}
