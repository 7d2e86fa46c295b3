/*
 * Input for creating a knife. Nubmer may have up to 200 characters and BackNumber, KnifeNO and
 * Diameter up to 100; all four are required and so non-blank. KnifeName is optional.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.Knives
{
    public class KnifeCreateDto
    {
        [Required]
        [StringLength(200)]
        public string Nubmer { get; set; }

        [Required]
        [StringLength(100)]
        public string BackNumber { get; set; }

        [Required]
        [StringLength(100)]
        public string KnifeNO { get; set; }

        [Required]
        [StringLength(100)]
        public string Diameter { get; set; }

        [StringLength(100)]
        public string KnifeName { get; set; }

    }
}
