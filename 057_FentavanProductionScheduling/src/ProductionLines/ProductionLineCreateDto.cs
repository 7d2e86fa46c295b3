/*
 * Create input for a production line. ProductLine is required and at most 20 characters;
 * ProductLineName is optional and at most 150.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ProductionLines
{
    public class ProductionLineCreateDto
    {
        [Required]
        [StringLength(20)]
        public string ProductLine { get; set; }
        [StringLength(150)]
        public string ProductLineName { get; set; }
    }
}
