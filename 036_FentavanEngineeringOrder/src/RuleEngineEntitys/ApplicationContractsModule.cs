/*
 * Declares four rule-engine descriptors for engineering-order data. Each gives a numeric module
 * id, a rule name, a key and a sample rule entity. Implementing ITransientDependency lets ABP
 * register each class in dependency injection by convention, with a new instance per resolution.
 * Module ids run from 10 to 13. Three descriptors expose StandardOrderItemDetailCreateDto as their
 * entity, and the second-routing one exposes ProofingOrderItemDetailCreateDto.
 */
using Fentavan.RuleEngine.Domain.Repositories.DataRules;
using Volo.Abp.DependencyInjection;

namespace Fentavan.EngineeringOrder.RuleEngineEntitys
{
    public class EngineerProductionSolutionDataRuleEngine : IDataRuleEngine, ITransientDependency
    {
        public int RuleModuleId => 10;

        /// <summary>
        /// RuleName is Key prefixed with "EngineeringOrder::RuleEngine:", a pattern all four
        /// descriptors follow.
        /// </summary>
        public string RuleName => "EngineeringOrder::RuleEngine:EngineerProductionSolution";

        public string Key => "EngineerProductionSolution";

        /// <summary>
        /// The expression-bodied property builds a new empty DTO on every read, so callers never
        /// share one instance.
        /// </summary>
        public object RuleEntity => new Fentavan.EngineeringOrder.StandardOrderItemDetails.StandardOrderItemDetailCreateDto();


    }
    public class EngineerRoutingDataRuleEngine : IDataRuleEngine, ITransientDependency
    {
        public int RuleModuleId => 11;

        public string RuleName => "EngineeringOrder::RuleEngine:EngineerRouting";

        public string Key => "EngineerRouting";

        public object RuleEntity => new Fentavan.EngineeringOrder.StandardOrderItemDetails.StandardOrderItemDetailCreateDto();

    }
    public class EngineerSecondRoutingDataRuleEngine : IDataRuleEngine, ITransientDependency
    {
        public int RuleModuleId => 12;

        public string RuleName => "EngineeringOrder::RuleEngine:EngineerSecondRouting";

        public string Key => "EngineerSecondRouting";

        public object RuleEntity => new Fentavan.EngineeringOrder.ProofingOrderItemDetails.ProofingOrderItemDetailCreateDto();

    }
    public class EngineerStandardSecondRoutingDataRuleEngine : IDataRuleEngine, ITransientDependency
    {
        public int RuleModuleId => 13;

        public string RuleName => "EngineeringOrder::RuleEngine:EngineerStandardSecondRouting";

        public string Key => "EngineerStandardSecondRouting";

        public object RuleEntity => new Fentavan.EngineeringOrder.StandardOrderItemDetails.StandardOrderItemDetailCreateDto();

    }
}
