/*
 * Pairs a rule model with its parent rule so both travel in one result.
 */
using Fentavan.SalesOrder.JsonCheckRules;

namespace Fentavan.SalesOrder.JsonCheckRuleModels
{
    public class JsonCheckRuleModelWithNavigationPropertiesDto
    {
        public JsonCheckRuleModelDto JsonCheckRuleModel { get; set; }

        public JsonCheckRuleDto JsonCheckRule { get; set; }
        
    }
}
