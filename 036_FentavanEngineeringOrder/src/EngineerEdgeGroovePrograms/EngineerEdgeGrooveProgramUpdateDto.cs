/*
 * Carries the replacement values for a groove program, with the same required floats and
 * 10-character name limit as the create input.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerEdgeGroovePrograms
{
    public class EngineerEdgeGrooveProgramUpdateDto
    {
        [Required]
        public float GrooveDE { get; set; }
        [StringLength(10)]
        public string GrooveName { get; set; }
        [Required]
        public float GrooveWI { get; set; }
    }
}
