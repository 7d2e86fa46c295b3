/*
 * Returns one stored batch detail row to callers, with the same columns as the create and update
 * DTOs but with no validation attributes. The ABP base type adds the row's Guid Id and its
 * creation and modification audit fields. Nullable columns keep null in the output. OrderPartArea
 * and OrderPartCnt are plain value types, so they always show a number.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.StandardOrder.StandardProductionBatchDetails
{
    /// <summary>
    /// AuditedEntityDto&lt;Guid&gt; supplies Id, CreationTime, CreatorId, LastModificationTime and
    /// LastModifierId, so none of them are declared here.
    /// </summary>
    public class StandardProductionBatchDetailDto : AuditedEntityDto<Guid>
    {
        public string Articleno { get; set; }

        public string BatchOrderColour1 { get; set; }

        public string BatchOrderColour2 { get; set; }

        public string BatchOrderColour3 { get; set; }

        public string BatchOrderColour4 { get; set; }

        public string BatchOrderColour5 { get; set; }

        public decimal? BatchOrderColourArea1 { get; set; }

        public decimal? BatchOrderColourArea2 { get; set; }

        public decimal? BatchOrderColourArea3 { get; set; }

        public decimal? BatchOrderColourArea4 { get; set; }

        public decimal? BatchOrderColourArea5 { get; set; }

        public string Client { get; set; }

        public string Comm { get; set; }

        public string Customer { get; set; }

        public DateTime? DeliveryDate { get; set; }

        public string Employee { get; set; }

        public bool? IsRework { get; set; }

        public string OrderId { get; set; }

        public string OrderInfo1 { get; set; }

        public string OrderInfo10 { get; set; }

        public string OrderInfo2 { get; set; }

        public string OrderInfo3 { get; set; }

        public string OrderInfo4 { get; set; }

        public string OrderInfo5 { get; set; }

        public string OrderInfo6 { get; set; }

        public string OrderInfo7 { get; set; }

        public string OrderInfo8 { get; set; }

        public string OrderInfo9 { get; set; }

        /// <summary>
        /// A plain float, so a row read back shows 0 rather than null when no area is stored; the
        /// same holds for OrderPartCnt.
        /// </summary>
        public float OrderPartArea { get; set; }

        public int OrderPartCnt { get; set; }

        public string PlanNo { get; set; }

        public string Program { get; set; }

        public string Remark { get; set; }

        public DateTime? ShippingDate { get; set; }

        public string Single { get; set; }

        public string SubSingle { get; set; }

        public string TextLong { get; set; }

        public string TextShort { get; set; }

        /// <summary>
        /// Null when the row is linked to no batch.
        /// </summary>
        public Guid? StandardProductionBatchId { get; set; }

    }
}
