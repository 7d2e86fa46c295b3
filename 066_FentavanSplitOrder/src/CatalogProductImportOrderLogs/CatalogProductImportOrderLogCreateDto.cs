/*
 * Create input for an import-order log entry. OrderId must be non-blank and at most 30 characters;
 * Handler is optional.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CatalogProductImportOrderLogs
{
    public class CatalogProductImportOrderLogCreateDto
    {
        [StringLength(256)]
        public string Handler { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
    }
}
