/*
 * Query parameters for listing edge programs with paging and sorting inherited; the string
 * properties are named after program fields, while Prfthk is given as a lower and an upper bound.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerEdgePrograms
{
    public class GetEngineerEdgeProgramsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string EdgebandingProgram { get; set; }

        public string MachineNo { get; set; }

        public string MatId { get; set; }

        /// <summary>
        /// Both bounds are nullable, so a request can set one, both or neither.
        /// </summary>
        public float? PrfthkMin { get; set; }
        public float? PrfthkMax { get; set; }
    }
}
