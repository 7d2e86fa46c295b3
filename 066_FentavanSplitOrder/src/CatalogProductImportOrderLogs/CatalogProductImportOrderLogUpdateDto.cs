/*
 * Update input with the same rules as the create DTO: Handler up to 256 characters, OrderId
 * required, 30 at most.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CatalogProductImportOrderLogs
{
    public class CatalogProductImportOrderLogUpdateDto
    {
        [StringLength(256)]
        public string Handler { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
    }
}
