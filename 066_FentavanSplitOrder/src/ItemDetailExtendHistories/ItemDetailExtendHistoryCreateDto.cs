/*
 * Input for creating an extend-history record: an order id, a barcode and five checksum strings.
 * The length limits come from data-annotation attributes and are checked when the input is
 * validated.
 */
using Fentavan.SplitOrder.ItemDetailExtendHistories;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.ItemDetailExtendHistories
{
    public class ItemDetailExtendHistoryCreateDto
    {
        /// <summary>
        /// Required rejects null, empty or whitespace-only order ids. The other fields may be null,
        /// because StringLength only measures non-null values.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(32)]
        public string Barcode { get; set; }
        [StringLength(50)]
        public string CheckSum1 { get; set; }
        [StringLength(50)]
        public string CheckSum2 { get; set; }
        [StringLength(50)]
        public string CheckSum3 { get; set; }
        [StringLength(50)]
        public string CheckSum4 { get; set; }
        [StringLength(50)]
        public string CheckSum5 { get; set; }
    }
}
