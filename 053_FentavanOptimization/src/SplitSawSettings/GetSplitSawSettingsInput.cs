/*
 * Paged, sorted query for saw settings. It has text filters for SawCode and SawPath, nullable int
 * ranges for three numeric columns, and a nullable IsEnable flag.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.SplitSawSettings
{
    public class GetSplitSawSettingsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string SawCode { get; set; }

        public int? PriorityMin { get; set; }
        public int? PriorityMax { get; set; }

        public string SawPath { get; set; }

        public int? MaxStackingHeightMin { get; set; }
        public int? MaxStackingHeightMax { get; set; }

        public int? MinWorkSecondMin { get; set; }
        public int? MinWorkSecondMax { get; set; }

        /// <summary>
        /// bool? lets a request leave IsEnable unset instead of sending false.
        /// </summary>
        public bool? IsEnable { get; set; }
    }
}
