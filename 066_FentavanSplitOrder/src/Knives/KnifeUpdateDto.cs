/*
 * Input for editing a knife, with the create limits: Nubmer up to 200 characters, the other three
 * required fields up to 100, and KnifeName optional within 100.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.Knives
{
    public class KnifeUpdateDto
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
