/*
 * Update input with the create input's fields and limits: WSCode required and up to 50 characters,
 * WSName up to 150.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.WorkShops
{
    public class WorkShopUpdateDto
    {
        [Required]
        [StringLength(50)]
        public string WSCode { get; set; }
        [StringLength(150)]
        public string WSName { get; set; }
        public Guid? FactoryId { get; set; }
        public string WSWaterNumber { get; set; }

    }
}
