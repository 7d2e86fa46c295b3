/*
 * Input for recording one auditing result; no field is required, and every value-type field is
 * nullable so it can stay unset.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.OrderAuditingResults
{
    public class OrderAuditingResultCreateDto
    {
        [StringLength(32)]
        public string Barcode { get; set; }

        public ErrorFrom? ErrorFrom { get; set; }

        public int? ErrorLevel { get; set; }

        public int? GroupNo { get; set; }

        /// <summary>
        /// Msg allows up to 1000 characters, Barcode up to 32 and OrderId up to 30.
        /// </summary>
        [StringLength(1000)]
        public string Msg { get; set; }

        [StringLength(30)]
        public string OrderId { get; set; }
    }
}
