/*
 * Describes the sales-order workflow rule module, registered as a transient ABP service; unlike
 * the order-item modules, its RuleEntity is a workflow rule model from the integration library.
 */
using Fentavan.Intergration.Domain.Shared.SalesOrders.Activity.SalesOrder.Models;
using Fentavan.RuleEngine.Domain.Repositories.DataRules;
using Volo.Abp.DependencyInjection;
using RuleModuleEnum = Fentavan.RuleEngine.Shared.RuleModuleType;

namespace Fentavan.SplitOrder.RuleEngineEntitys
{
    /// <summary>
    /// 主要用于订单审核阶段
    /// </summary>
    public class SalesOrderWorkflowRuleModelDataRuleEngine: IDataRuleEngine, ITransientDependency
    {
        public int RuleModuleId => (int)RuleModuleEnum.SalesOrderWorkflowRuleModel;
        public string RuleName => "SplitOrder::RuleEngine:SalesOrderWorkflowRuleModel";
        public string Key => "SalesOrderWorkflowRuleModel";
        /// <summary>
        /// Expression-bodied, so each read builds a new model.
        /// </summary>
        public object RuleEntity => new SalesOrderWorkflowRuleModel() ;
    }
}
