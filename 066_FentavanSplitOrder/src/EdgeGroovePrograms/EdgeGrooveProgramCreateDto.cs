/*
 * Input for creating an edge groove program. GrooveName is capped at 10 characters, and the two
 * floats carry no validation attributes.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.EdgeGroovePrograms
{
    public class EdgeGrooveProgramCreateDto
    {
        public float GrooveWI { get; set; }

        public float GrooveDE { get; set; }

        [StringLength(10)]
        public string GrooveName { get; set; }
    }
}
