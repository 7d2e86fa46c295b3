/*
 * Factory edit input with the same limits as the creation DTO: FactoryWaterNumber up to 2
 * characters, and FCode required and up to 20.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardOrderFactories
{
    public class StandardOrderFactoryUpdateDto
    {
        [StringLength(2)]
        public string FactoryWaterNumber { get; set; }
        [Required]
        [StringLength(20)]
        public string FCode { get; set; }

        [Required]
        public bool IsDefault { get; set; }
    }
}
