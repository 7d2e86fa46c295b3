/*
 * Input for editing a product type, with the same fields and length limits as
 * ProductTypeCreateDto. It carries no Id, so the record to change is identified outside this
 * object.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.ProductTypes
{
    public class ProductTypeUpdateDto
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
