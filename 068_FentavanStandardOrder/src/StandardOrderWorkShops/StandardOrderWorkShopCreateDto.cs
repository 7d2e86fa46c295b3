using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardOrderWorkShops
{
    /// <summary>
    /// Input for creating a workshop; code and name are required, lengths as
    /// StandardOrderWorkShopConsts.
    /// </summary>
    public class StandardOrderWorkShopCreateDto
    {
        [Required]
        [StringLength(StandardOrderWorkShopConsts.WSCodeMaxLength)]
        public string WSCode { get; set; }
        [Required]
        public string WSName { get; set; }
        [StringLength(StandardOrderWorkShopConsts.WSWaterNumberMaxLength)]
        public string WSWaterNumber { get; set; }
        public Guid? StandardOrderFactoryId { get; set; }
    }
}
