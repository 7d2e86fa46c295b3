using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardOrderWorkShops
{
    /// <summary>
    /// A workshop: code, name, water number (two characters) and its factory.
    /// </summary>
    public class StandardOrderWorkShopDto : AuditedEntityDto<Guid>
    {
        public string WSCode { get; set; }
        public string WSName { get; set; }
        public string WSWaterNumber { get; set; }
        public Guid? StandardOrderFactoryId { get; set; }
    }
}
