/*
 * Create input for a workshop: WSCode is required and up to 50 characters, and WSName up to 150.
 * FactoryId and WSWaterNumber carry no validation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.WorkShops
{
    public class WorkShopCreateDto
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
