/*
 * Contract returning one rule engine model for a key, which defaults to null when omitted.
 */
using Fentavan.BasicSetup.RuleEngines.Etos;
using System.Threading.Tasks;

namespace Fentavan.BasicSetup.RuleEngines
{
    public interface IRuleEngineEtoFinder
    {
        Task<RuleEngineFinderEto> GetRuleEngineFinderEtoAsync(string key = null);
    }
}
