/*
 * Paged, sorted query input for global settings, with free text plus name and value criteria.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.GlobalSettings
{
    public class GetGlobalSettingsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }

        public GetGlobalSettingsInput()
        {
        }
    }
}
