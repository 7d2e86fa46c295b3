/*
 * Holds the input for a new groove program: two required floats, GrooveDE and GrooveWI, which pass
 * Required even at 0, and a name of at most 10 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerEdgeGroovePrograms
{
    public class EngineerEdgeGrooveProgramCreateDto
    {
        [Required]
        public float GrooveDE { get; set; }
        [StringLength(10)]
        public string GrooveName { get; set; }
        [Required]
        public float GrooveWI { get; set; }
    }
}
