/*
 * Update input for an item detail source: OrderId is required and at most 30 characters, and
 * JsonContent has no length limit.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.ItemDetailDataSources
{
    public class ItemDetailDataSourceUpdateDto
    {

        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(50)]
        public string Barcode { get; set; }
        public string JsonContent { get; set; }
    }
}
