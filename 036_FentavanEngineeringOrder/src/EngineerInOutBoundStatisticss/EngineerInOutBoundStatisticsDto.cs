/*
 * Returns one in/out-bound statistics record with its Guid Id and the audit fields inherited from
 * AuditedEntityDto, plus every value the create DTO accepts, without validation attributes. Status
 * and the counts stay plain ints, so no enum or range is enforced by this type.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerInOutBoundStatisticss
{
    public class EngineerInOutBoundStatisticsDto : AuditedEntityDto<Guid>
    {
        public string StandardOrderId { get; set; }
        public DateTime DeliveryDate { get; set; }
        public int OrderCnt { get; set; }
        public int Status { get; set; }
        public int MinInBoundCnt { get; set; }
        public int MinOutBoundCnt { get; set; }
        /// <summary>
        /// Like StandardOrderId, this code is limited to 30 characters by the create and update
        /// DTOs.
        /// </summary>
        public string StandardOrderPackageCode { get; set; }
        public int InBoundCnt { get; set; }
        public int ShipCnt { get; set; }
        public int ShippedCnt { get; set; }
        public int OutBoundCnt { get; set; }
        public string Info1 { get; set; }
        public string Info2 { get; set; }
        public string Info3 { get; set; }
        public string Info4 { get; set; }
        public string Info5 { get; set; }
        public string JobName { get; set; }
        public string CustomerName { get; set; }
        public string CustomerAddress { get; set; }
        public string CustomerPhone { get; set; }
    }
}
