/*
 * Input for creating an edge program. MachineNo is capped at 2 characters, MatId at 100 and
 * EdgebandingProgram at 20.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.EdgePrograms
{
    public class EdgeProgramCreateDto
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
