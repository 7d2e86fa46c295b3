/*
 * Pairs a rule engine Key with its rule model as raw JSON text.
 */
namespace Fentavan.BasicSetup.RuleEngines
{
    public class TransferRuleEngineInput
    {
        public string Key { get; set; }

        public string RuleModelJson { get; set; }
    }
}
