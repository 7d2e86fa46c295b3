/*
 * Paged and sorted query for machining types, with a free-text filter and per-field filters.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.CamCenter.MachiningTypes
{
    public class GetMachiningTypesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string ProcessTypeName { get; set; }
        public string ProcessTypeSetting { get; set; }

    }
}
