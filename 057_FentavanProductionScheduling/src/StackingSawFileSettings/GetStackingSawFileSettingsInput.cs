/*
 * Paged, sorted query input for stacking saw file settings, filtering by an optional
 * board-thickness range and by saw path.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.StackingSawFileSettings
{
    public class GetStackingSawFileSettingsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public float? BoardThkMin { get; set; }

        public float? BoardThkMax { get; set; }

        public string SawPath { get; set; }

    }
}
