/*
 * Bundles one rule with its model nodes, conditions and modify entries. The JsonCheckRuleTree DTOs
 * carry lists of these. Each list stays null unless assigned.
 */
using System.Collections.Generic;

namespace Fentavan.SalesOrder.JsonCheck
{
    /// <summary>
    /// 规则
    /// </summary>
    public class RuleDto
    {
        public JsonCheckRuleQueryDto Rule { set; get; }

        /// <summary>
        /// 规则节点
        /// </summary>
        public List<JsonCheckRuleModelQueryDto> JsonCheckRuleModel { set; get; }
        public List<JsonCheckRuleConditionQueryDto> JsonCheckRuleCondition { set; get; }
        public List<JsonCheckModifyQueryDto> JsonCheckModify { set; get; }
    }
}
