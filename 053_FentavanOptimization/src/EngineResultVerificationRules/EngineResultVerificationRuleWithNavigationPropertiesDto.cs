/*
 * Pairs a verification rule with the engine setting it refers to, so both can be returned as one
 * object.
 */
using Fentavan.Optimization.EngineSettings;

namespace Fentavan.Optimization.EngineResultVerificationRules
{
    public class EngineResultVerificationRuleWithNavigationPropertiesDto
    {
        public EngineResultVerificationRuleDto EngineResultVerificationRule { get; set; }

        public EngineSettingDto EngineSetting { get; set; }

    }
}
