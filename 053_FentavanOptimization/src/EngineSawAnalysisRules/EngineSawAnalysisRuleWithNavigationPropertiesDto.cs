/*
 * Pairs a saw analysis rule with its engine setting so that both travel as one result.
 */
using Fentavan.Optimization.EngineSettings;

namespace Fentavan.Optimization.EngineSawAnalysisRules
{
    public class EngineSawAnalysisRuleWithNavigationPropertiesDto
    {
        public EngineSawAnalysisRuleDto EngineSawAnalysisRule { get; set; }

        public EngineSettingDto EngineSetting { get; set; }

    }
}
