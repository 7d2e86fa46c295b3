/*
 * Output shape of one production batch detail. ABP's AuditedEntityDto<Guid> adds Id plus creation
 * and last-modification time and user, and the rest mirrors the create and update inputs.
 * DeliveryDate is present here but in neither input type, so it can't be set through them. No
 * validation attributes are declared on this type.
 */
using Fentavan.ProductionScheduling.ProductionBatchs;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ProductionBatchDetails
{
    public class ProductionBatchDetailDto : AuditedEntityDto<Guid>
    {
        /// <summary>
        /// Nullable, so a detail without a delivery date comes back as null rather than a default
        /// date.
        /// </summary>
        public virtual DateTime? DeliveryDate { get; set; }
        public string PlanNo { get; set; }
        public string Single { get; set; }
        public string SubSingle { get; set; }
        public int OrderPartCnt { get; set; }
        public float OrderPartArea { get; set; }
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
        public string OrderId { get; set; }
        public Guid? ProductionBatchId { get; set; }
        public string Customer { get; set; }
        public bool? IsRework { get; set; }
        public int SingleWSNumber { get; set; }
        public virtual bool IsOrderUrgent { get; set; }
        public string SalesOrderNo { get; set; }
        public string OrderExtendInfo1 { get; set; }
        public string OrderExtendInfo2 { get; set; }
        public string OrderExtendInfo3 { get; set; }
        public string OrderExtendInfo4 { get; set; }
        public string OrderExtendInfo5 { get; set; }
        public int UrgentSign { get; set; }
    }
}
