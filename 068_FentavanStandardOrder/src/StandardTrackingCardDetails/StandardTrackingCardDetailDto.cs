/*
 * Tracking-card detail as returned to callers; WSCode and DetailName appear only here, not in the
 * create or update inputs.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardTrackingCardDetails
{
    /// <summary>
    /// Base of the app-side DTO, which adds a print count.
    /// </summary>
    public class StandardTrackingCardDetailDto : AuditedEntityDto<Guid>
    {
        public string Description { get; set; }
        public Guid? OrderItemDetailId { get; set; }
        public string OrderId { get; set; }
        public decimal Quantity { get; set; }
        public string CardNumber { get; set; }
        public Guid? StandardTrackingCardId { get; set; }

        public Guid? StandardOrderUnitId { get; set; }
        public string WSCode { get; set; }
        public Guid? StandardWorkOrderDetailId { get; set; }

        /// <summary>
        /// Non-nullable, so a detail with no sequence set reads 0.
        /// </summary>
        public int SequenceNo { get; set; }

        public string SourceBatchNo { get; set; }

        public string DetailName { get; set; }
    }
}
