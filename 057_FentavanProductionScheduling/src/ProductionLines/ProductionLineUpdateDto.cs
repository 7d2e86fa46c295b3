/*
 * Update input with the same rules as the create input: ProductLine is required and at most 20
 * characters, and ProductLineName is at most 150.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.ProductionLines
{
    public class ProductionLineUpdateDto
    {
        [Required]
        [StringLength(20)]
        public string ProductLine { get; set; }
        [StringLength(150)]
        public string ProductLineName { get; set; }
    }
}
