/*
 * Input for changing an order auditing result. Barcode is capped at 32 characters, Msg at 1000 and
 * OrderId at 30, and no field is required, so any of them may be null.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.OrderAuditingResults
{
    public class OrderAuditingResultUpdateDto
    {
        [StringLength(32)]
        public string Barcode { get; set; }
        public ErrorFrom? ErrorFrom { get; set; }
        public int? ErrorLevel { get; set; }
        public int? GroupNo { get; set; }
        [StringLength(1000)]
        public string Msg { get; set; }
        [StringLength(30)]
        public string OrderId { get; set; }
    }
}
