/*
 * Describes the catalog order routing rule module to the rule engine and is registered by ABP as a
 * transient service; RuleEntity builds a new catalog item DTO on every read.
 */
using Fentavan.RuleEngine.Domain.Repositories.DataRules;
using Fentavan.SplitOrder.CatalogProductOrderItemDetails;
using Volo.Abp.DependencyInjection;
using RuleModuleEnum = Fentavan.RuleEngine.Shared.RuleModuleType;

namespace Fentavan.SplitOrder.RuleEngineEntitys;

public class CatalogOrderRoutingDataRuleEngine : IDataRuleEngine, ITransientDependency
{
    public int RuleModuleId => (int)RuleModuleEnum.CatalogOrderRouting;
    public string RuleName => "SplitOrder::RuleEngine:CatalogOrderRouting";
    public string Key => "CatalogOrder";
    public object RuleEntity => new CatalogProductOrderItemDetailCreateDto();
}
