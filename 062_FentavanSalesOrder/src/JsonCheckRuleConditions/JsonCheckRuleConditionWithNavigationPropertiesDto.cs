/*
 * Pairs a rule condition with its parent rule so both can be returned together.
 */
using Fentavan.SalesOrder.JsonCheckRules;

namespace Fentavan.SalesOrder.JsonCheckRuleConditions
{
    public class JsonCheckRuleConditionWithNavigationPropertiesDto
    {
        public JsonCheckRuleConditionDto JsonCheckRuleCondition { get; set; }

        public JsonCheckRuleDto JsonCheckRule { get; set; }
        
    }
}
