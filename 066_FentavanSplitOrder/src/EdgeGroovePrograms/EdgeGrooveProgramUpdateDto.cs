/*
 * Replacement values for an edge groove program, with the same fields and 10-character name limit
 * as the create DTO.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.EdgeGroovePrograms
{
    public class EdgeGrooveProgramUpdateDto
    {
        public float GrooveWI { get; set; }

        public float GrooveDE { get; set; }

        [StringLength(10)]
        public string GrooveName { get; set; }
    }
}
