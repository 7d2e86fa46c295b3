/*
 * Create input for an order serial-number record. StringLength caps OrderId at 50 characters and
 * DaySerialNumber at 20 when DataAnnotations validation runs.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.SolutionOrderWaterNumbers
{
    public class SolutionOrderWaterNumberCreateDto
    {
        [StringLength(50)]
        public string OrderId { get; set; }
        [StringLength(20)]
        public string DaySerialNumber { get; set; }
        
        public int SerialNumber { get; set; }
    }
}
