using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.ItemDetailDataSources
{
    /// <summary>
    /// OrderId is required; JsonContent has no length limit.
    /// </summary>
    public class ItemDetailDataSourceCreateDto
    {
        [Required]
        [StringLength(ItemDetailDataSourceConsts.OrderIdLength)]
        public string OrderId { get; set; }

        [StringLength(ItemDetailDataSourceConsts.BarcodeLength)]
        public string Barcode { get; set; }

        public string JsonContent { get; set; }
    }
}
