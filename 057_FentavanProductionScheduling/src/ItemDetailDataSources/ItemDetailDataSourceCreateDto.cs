/*
 * Create input for an item detail data source. Data-annotation validation rejects a missing
 * OrderId and rejects OrderId or Barcode longer than its ItemDetailDataSourceConsts limit, while
 * JsonContent has no length limit.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.ItemDetailDataSources
{
    public class ItemDetailDataSourceCreateDto
    {
        [Required]
        [StringLength(ItemDetailDataSourceConsts.OrderIdMaxLength)]
        public string OrderId { get; set; }

        [StringLength(ItemDetailDataSourceConsts.BarcodeMaxLength)]
        public string Barcode { get; set; }

        public string JsonContent { get; set; }
    }
}
