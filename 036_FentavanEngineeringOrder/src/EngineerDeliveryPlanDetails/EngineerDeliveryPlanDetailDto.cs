/*
 * Returns a delivery plan detail to callers. It has the same business fields as the create and
 * update inputs but no validation attributes. The AuditedEntityDto<Guid> base adds the Guid Id
 * plus the creation and last-modification times and user ids.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerDeliveryPlanDetails
{
    public class EngineerDeliveryPlanDetailDto : AuditedEntityDto<Guid>
    {
        public string StandardOrderId { get; set; }

        public DateTime DeliveryDate { get; set; }

        public int OrderCnt { get; set; }

        public string JobName { get; set; }

        public int Status { get; set; }

        public string CustomerName { get; set; }

        public string CustomerAddress { get; set; }

        public string CustomerPhone { get; set; }

        public int InBoundCnt { get; set; }

        public int DeliveryCnt { get; set; }

        public int OutBoundOrderCnt { get; set; }

        public int InBoundOrderCnt { get; set; }

        public string Info1 { get; set; }

        public string Info2 { get; set; }

        public string Info3 { get; set; }

        public string Info4 { get; set; }

        public string Info5 { get; set; }

        public int DeliveryPlanCnt { get; set; }

        public string StandardOrderPackageCode { get; set; }

        public string DeliveryPlanNo { get; set; }
        /// <summary>
        /// This is null when the detail has no parent plan. OutBoundCnt below is nullable too,
        /// while the other counts are plain ints that default to 0.
        /// </summary>
        public Guid? EngineerDeliveryPlanId { get; set; }
        public int? OutBoundCnt { get; set; }
    }
}
