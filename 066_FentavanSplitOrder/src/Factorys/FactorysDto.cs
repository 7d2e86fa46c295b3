/*
 * Holds the factory read form and update form. FactoryDto inherits FullAuditedEntityDto<Guid>, so
 * it also carries the Id plus creation, modification and soft-delete audit fields, while
 * FactoryUpdateDto applies the same FCode and FName limits as the create form.
 */
using System;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Domain.Entities;
using System.ComponentModel.DataAnnotations;


namespace Fentavan.SplitOrder.Factorys
{
    public class FactoryDto : FullAuditedEntityDto<Guid>
    {
        public string FCode { get; set; }
        public string FName { get; set; }
        public bool IsDefault { get; set; }
        public string FactoryWaterNumber { get; set; }
        public bool IsAcceptWMSData { get; set; }
    }

    public class FactoryUpdateDto
    {
        [Required]
        [StringLength(20, MinimumLength = 1)]
        public string FCode { get; set; }
        [StringLength(150)]
        public string FName { get; set; }
        public bool IsDefault { get; set; }
        public string FactoryWaterNumber { get; set; }
        public bool IsAcceptWMSData { get; set; }
    }
}
