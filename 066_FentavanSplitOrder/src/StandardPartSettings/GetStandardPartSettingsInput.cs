/*
 * Paged, sorted query for standard part settings, filtering by rule code, enabled state and an
 * optional RuleIndex range.
 */
using Volo.Abp.Application.Dtos;
namespace Fentavan.SplitOrder.StandardPartSettings
{
    public class GetStandardPartSettingsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string? RuleCode { get; set; }

        public bool? IsEnable { get; set; }

        public int? RuleIndexMin { get; set; }
        public int? RuleIndexMax { get; set; }

    }
}
