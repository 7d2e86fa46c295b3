/*
 * Query input for edge programs, with paging and sorting inherited. Prfthk is a single nullable
 * value, not a Min/Max range.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.EdgePrograms
{
    public class GetEdgeProgramsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string MachineNo { get; set; }

        public float? Prfthk { get; set; }

        public string MatId { get; set; }

        public string EdgebandingProgram { get; set; }
    }
}
