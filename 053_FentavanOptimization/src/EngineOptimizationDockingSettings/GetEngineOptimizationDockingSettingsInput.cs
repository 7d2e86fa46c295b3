/*
 * Describes a paged, sorted query over docking settings, with a free-text filter and one string
 * field for each of the two stored columns.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.EngineOptimizationDockingSettings
{
    public class GetEngineOptimizationDockingSettingsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string DockingJSON { get; set; }
        public string DockingName { get; set; }
    }
}
