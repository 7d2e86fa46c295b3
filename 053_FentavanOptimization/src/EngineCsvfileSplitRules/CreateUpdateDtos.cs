/*
 * Create and update inputs for a CSV file split rule, identical in fields and limits.
 */
using System;
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;
using Fentavan.Optimization.EngineCsvfileSplitRules.Enums;

namespace Fentavan.Optimization.EngineCsvfileSplitRules
{
    public class EngineCsvfileSplitRuleCreateDto
    {
        /// <summary>
        /// Nullable so that Required can reject a request that omits the type; a non-nullable enum
        /// would take its zero value without any error.
        /// </summary>
        [Required]
        public CSVSplitType? CsvfileSplitType { get; set; }
        [Required]
        [StringLength(30)]
        public string IpAddress { get; set; }
        /// <summary>
        /// Optional size thresholds; null leaves them unset.
        /// </summary>
        public float? MinCuttingSizeWidth { get; set; }
        public float? MinWidthOfMechanicalGripperForSlo { get; set; }
        public Guid? EngineSettingId { get; set; }
    }

    public class EngineCsvfileSplitRuleUpdateDto
    {
        [Required]
        public CSVSplitType? CsvfileSplitType { get; set; }
        [Required]
        [StringLength(30)]
        public string IpAddress { get; set; }
        public float? MinCuttingSizeWidth { get; set; }
        public float? MinWidthOfMechanicalGripperForSlo { get; set; }
        public Guid? EngineSettingId { get; set; }
    }
}
