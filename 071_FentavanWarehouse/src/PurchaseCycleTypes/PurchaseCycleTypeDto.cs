/*
 * Output shape of a purchase cycle type, with the Guid Id and the creation and modification audit
 * fields from AuditedEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.PurchaseCycleTypes
{
    public class PurchaseCycleTypeDto : AuditedEntityDto<Guid>
    {
        public int Cycles { get; set; }
        public int IsEnable { get; set; }
        public string OrderType { get; set; }
        public string PurchaseCycleCode { get; set; }
    }
}
