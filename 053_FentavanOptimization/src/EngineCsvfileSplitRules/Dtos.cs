/*
 * Output shapes for CSV file split rules: the rule on its own, with the Id from EntityDto<Guid>,
 * and the rule paired with an EngineSettingDto.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.Optimization.EngineSettings;
using System.ComponentModel.DataAnnotations;
using Fentavan.Optimization.EngineCsvfileSplitRules.Enums;

namespace Fentavan.Optimization.EngineCsvfileSplitRules
{
    public class EngineCsvfileSplitRuleDto : EntityDto<Guid>
    {
        public CSVSplitType? CsvfileSplitType { get; set; }

        public string IpAddress { get; set; }

        public float? MinCuttingSizeWidth { get; set; }

        public float? MinWidthOfMechanicalGripperForSlo { get; set; }

        public Guid? EngineSettingId { get; set; }

    }

    /// <summary>
    /// Bundles both DTOs so that one result object carries the rule together with the engine
    /// setting.
    /// </summary>
    public class EngineCsvfileSplitRuleWithNavigationPropertiesDto
    {
        public EngineCsvfileSplitRuleDto EngineCsvfileSplitRule { get; set; }

        public EngineSettingDto EngineSetting { get; set; }
    }
}
