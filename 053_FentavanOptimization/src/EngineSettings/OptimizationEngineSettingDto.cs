/*
 * Bundles one engine setting with its saw analysis, result verification, CSV split and fill rules
 * and its ASP optimization settings, so one object carries the whole setup. Each member is a
 * reference that stays null until it is set.
 */
using Fentavan.Optimization.EngineResultVerificationRules;
using Fentavan.Optimization.EngineCsvfileSplitRules;
using Fentavan.Optimization.EngineFillSettings;
using Fentavan.Optimization.EngineSawAnalysisRules;
namespace Fentavan.Optimization.EngineSettings
{
    public class OptimizationEngineSettingDto
    {
        public EngineSettingDto engineSetting { get; set; }

        public EngineSawAnalysisRuleDto engineSawAnalysisRuleDto { get; set; }

        public EngineResultVerificationRuleDto engineResultVerificationRuleDto { get; set; }

        public EngineCsvfileSplitRuleDto engineCsvfileSplitRuleDto { get; set; }

        public EngineFillSettingDto engineFillSettingDto { get; set; }

        public AspOptimizeSettingDto aspOptimizeSettingDto { get; set; }
    }
}
