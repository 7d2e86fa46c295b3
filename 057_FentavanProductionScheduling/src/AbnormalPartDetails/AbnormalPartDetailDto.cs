/*
 * Shape in which an abnormal part detail is returned: the create fields plus Id and the creation
 * and modification audit fields inherited from ABP's AuditedEntityDto. It has no validation
 * attributes. The batch-update request and DealGenerateAbnormalPartsAsync also take it as input,
 * so their items carry no DataAnnotations checks of their own.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.AbnormalPartDetails
{
    public class AbnormalPartDetailDto : AuditedEntityDto<Guid>
    {
        public string PlanNo { get; set; }
        public string OrderId { get; set; }
        public string DetailName { get; set; }
        public string Barcode { get; set; }
        public string Matid { get; set; }
        public string Matgrid { get; set; }
        public string Matname { get; set; }
        public string MatOrderId { get; set; }
        public string MatBestellung { get; set; }
        public string MatComment { get; set; }
        public float? Cleng { get; set; }
        public float? CWidth { get; set; }
        public float? CThk { get; set; }
        /// <summary>
        /// Nullable link to the parent abnormal part; the navigation-properties DTO pairs a detail
        /// with that part.
        /// </summary>
        public Guid? AbnormalPartId { get; set; }
        public Guid? ProductionBatchDetailPartId { get; set; }
        public string Description { get; set; }
        public AbnormalPartType AbnormalPartType { get; set; }
        public string AbnormalPartTypeComment { get; set; }
        public Guid? OrderItemDetailId { get; set; }
        public string AbnormalRemark { get; set; }
        public string Responsible { get; set; }
        public string Station { get; set; }
        public string Process { get; set; }
        public string WorkGroup { get; set; }
        public decimal? Cost { get; set; }
        public string Routing { get; set; }
        public string Solution { get; set; }
        public string Processed { get; set; }
        public bool? IsCutting { get; set; }
        public bool IsMatchSilo { get; set; }
        public string FCode { get; set; }
    }
}
