/*
 * Input for creating a product type. DataAnnotations attributes limit the code and text lengths,
 * while the cycle numbers and flags have no range checks and become 0 or false when omitted.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.ProductTypes
{
    public class ProductTypeCreateDto
    {
        [Required]
        [StringLength(30, MinimumLength = 1)]
        public string ProductTypeCode { get; set; }
        [StringLength(150)]
        public string ProductTypeName { get; set; }
        public int ProductTypeMinCycle { get; set; }
        public int ProductTypeCycle { get; set; }
        public int TopPriorityCycle { get; set; }
        public bool IsDefault { get; set; }
        public bool IsEnable { get; set; }
        [StringLength(500)]
        public string Remark { get; set; }
    }
}
