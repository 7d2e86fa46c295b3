/*
 * Groups the separate parts of an engine configuration into one object: base settings, saw
 * analysis rule, result verification rule, CSV split rule, fill settings and ASP optimize
 * settings. None of the properties has an initializer, so each part is null until assigned. Code
 * reading a part must check for null before using it.
 */
using System.ComponentModel.DataAnnotations;
using Fentavan.Optimization.EngineCsvfileSplitRules.Enums;
using Fentavan.Optimization.EngineResultVerificationRules.Enums;
using Fentavan.Optimization.EngineSettings.Enums;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels
{
    public class OptimizationEngineSettingViewModel
    {
        /// <summary>
        /// 优化引擎基础配置
        /// </summary>
        public EngineSettingViewModel engineSetting { get; set; }

        /// <summary>
        /// 切割分析规则
        /// </summary>
        public EngineSawAnalysisRuleViewModel engineSawAnalysisRuleDto { get; set; }

        /// <summary>
        /// 结果验证规则
        /// </summary>
        public EngineResultVerificationRuleViewModel engineResultVerificationRuleDto { get; set; }
        /// <summary>
        /// CSV拆单规则
        /// </summary>
        public EngineCsvfileSplitRuleViewModel engineCsvfileSplitRuleDto { get; set; }
        /// <summary>
        /// 填充配置
        /// </summary>
        public EngineFillSettingViewModel engineFillSettingDto { get; set; }


        /// <summary>
        /// As with the other parts, there is no initializer, so this stays null unless it is
        /// assigned.
        /// </summary>
        public AspOptimizeSettingViewModel aspOptimizeSettingDto { get; set; }
    }
}
