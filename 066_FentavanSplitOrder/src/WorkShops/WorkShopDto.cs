/*
 * Returns a workshop with its Id and audit fields from AuditedEntityDto<Guid>, plus an optional
 * factory id.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.WorkShops
{
    public class WorkShopDto : AuditedEntityDto<Guid>
    {
        public string WSCode { get; set; }

        public string WSName { get; set; }

        public Guid? FactoryId { get; set; }

        public string WSWaterNumber { get; set; }

    }
}
