/*
 * Input for updating an extend-history record, with the same fields and length limits as the
 * create input. An order id stays mandatory on update.
 */
using Fentavan.SplitOrder.ItemDetailExtendHistories;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.ItemDetailExtendHistories
{
    public class ItemDetailExtendHistoryUpdateDto
    {
        /// <summary>
        /// Required fails on null, empty or whitespace-only values. A 31-character order id also
        /// fails because of the 30-character cap.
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
