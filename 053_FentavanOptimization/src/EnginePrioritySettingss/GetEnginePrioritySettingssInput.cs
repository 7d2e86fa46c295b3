/*
 * Query for a paged, sorted list of priority settings, filtered by optional free text and by the
 * setting's own text.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.EnginePrioritySettingss
{
    public class GetEnginePrioritySettingssInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string PrioritySetting { get; set; }

        public GetEnginePrioritySettingssInput()
        {
        }
    }
}
