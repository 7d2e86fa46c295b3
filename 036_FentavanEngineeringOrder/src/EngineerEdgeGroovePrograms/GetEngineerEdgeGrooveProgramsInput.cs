/*
 * Describes a paged, sorted query for groove programs. It holds a free-text value, a name, and
 * Min/Max pairs for GrooveDE and GrooveWI, plus exact nullable values for both.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerEdgeGroovePrograms
{
    public class GetEngineerEdgeGrooveProgramsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public float? GrooveDEMin { get; set; }
        public float? GrooveDEMax { get; set; }
        public string GrooveName { get; set; }
        public float? GrooveWIMin { get; set; }
        public float? GrooveWIMax { get; set; }
        public float? GrooveWI { get; set; }
        public float? GrooveDE { get; set; }

        public GetEngineerEdgeGrooveProgramsInput()
        {

        }
    }
}
