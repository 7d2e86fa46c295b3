/*
 * Output shape of an info-history entry, with Id and audit fields from AuditedEntityDto<Guid>; the
 * item detail link is named OrderItemDetailId, not CatalogProductOrderItemDetailId as in the hole
 * and capacity DTOs.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductOrderInfoHistories
{
    public class CatalogProductOrderInfoHistoryDto : AuditedEntityDto<Guid>
    {
        public string Barcode { get; set; }
        public string Creator { get; set; }
        public string FieldName { get; set; }
        public string FieldValue { get; set; }
        public string OrderId { get; set; }

        public Guid? OrderItemDetailId { get; set; }
    }
}
