/*
 * Output shape of a tracking card. AuditedEntityDto<Guid> adds Id, CreationTime, CreatorId,
 * LastModificationTime and LastModifierId.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardTrackingCards
{
    public class StandardTrackingCardDto : AuditedEntityDto<Guid>
    {
        public string CardNumber { get; set; }

        public Guid WorkOrderId { get; set; }

        public string Wono { get; set; }

        public string PlanNo { get; set; }

        public Guid CurrentOperationId { get; set; }

        public string CurrentOPCode { get; set; }

        public CardStatus CardStatus { get; set; }

        public decimal Quantity { get; set; }

        /// <summary>
        /// PrintCount appears only here; neither the create nor the update DTO carries it.
        /// </summary>
        public int PrintCount { get; set; }

        public CardType CardType { get; set; }

        public Guid? StandardQualityInspectionId { get; set; }

        public string WSCode { get; set; }
    }
}
