/*
 * Update input with the same fields and caps as the create DTO. OrderId may be up to 50 characters
 * and DaySerialNumber up to 20, and SerialNumber has no bound.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.SolutionOrderWaterNumbers
{
    public class SolutionOrderWaterNumberUpdateDto
    {
        
        [StringLength(50)]
        public string OrderId { get; set; }
        [StringLength(20)]
        public string DaySerialNumber { get; set; }
        
        public int SerialNumber { get; set; }
    }
}
