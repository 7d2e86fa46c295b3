/*
 * Query input for split rules, with paging and sorting inherited and optional filters.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.EngineCsvfileSplitRules
{
    public class GetEngineCsvfileSplitRulesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// The bounds are typed int rather than CSVSplitType, so callers pass the enum's underlying
        /// numeric values.
        /// </summary>
        public int? CsvfileSplitTypeMin { get; set; }
        public int? CsvfileSplitTypeMax { get; set; }

        public string IpAddress { get; set; }

        public float? MinCuttingSizeWidthMin { get; set; }
        public float? MinCuttingSizeWidthMax { get; set; }

        public float? MinWidthOfMechanicalGripperForSloMin { get; set; }
        public float? MinWidthOfMechanicalGripperForSloMax { get; set; }

        public Guid? EngineSettingId { get; set; }
    }
}
