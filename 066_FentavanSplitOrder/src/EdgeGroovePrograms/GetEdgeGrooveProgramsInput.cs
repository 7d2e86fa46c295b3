/*
 * Query input for edge groove programs, with paging and sorting inherited. GrooveWI and GrooveDE
 * each come both as a Min/Max range and as a single nullable value.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.EdgeGroovePrograms
{
    public class GetEdgeGrooveProgramsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public float? GrooveWIMin { get; set; }
        public float? GrooveWIMax { get; set; }

        public float? GrooveDEMin { get; set; }
        public float? GrooveDEMax { get; set; }

        public string GrooveName { get; set; }

        public float? GrooveWI { get; set; }

        public float? GrooveDE { get; set; }
    }
}
