/*
 * Replacement values for an edge program, with the same fields and length limits as the create
 * DTO.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.EdgePrograms
{
    public class EdgeProgramUpdateDto
    {
        [StringLength(2)]
        public string MachineNo { get; set; }

        public float Prfthk { get; set; }

        [StringLength(100)]
        public string MatId { get; set; }

        [StringLength(20)]
        public string EdgebandingProgram { get; set; }
    }
}
