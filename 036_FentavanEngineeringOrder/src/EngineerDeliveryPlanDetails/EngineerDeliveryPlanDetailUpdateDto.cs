/*
 * Carries the replacement values for an existing delivery plan detail. It has the same fields and
 * length limits as the create input, and DeliveryPlanNo again has no limit. It holds no Id, so the
 * target row is identified outside this class.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerDeliveryPlanDetails
{
    public class EngineerDeliveryPlanDetailUpdateDto
    {
        [StringLength(30)]
        public string StandardOrderId { get; set; }
        /// <summary>
        /// DeliveryDate is a non-nullable DateTime, so when it is not set it holds
        /// DateTime.MinValue. No attribute rejects that value.
        /// </summary>
        public DateTime DeliveryDate { get; set; }
        public int OrderCnt { get; set; }
        [StringLength(100)]
        public string JobName { get; set; }
        public int Status { get; set; }
        [StringLength(30)]
        public string CustomerName { get; set; }
        [StringLength(500)]
        public string CustomerAddress { get; set; }
        [StringLength(30)]
        public string CustomerPhone { get; set; }
        public int InBoundCnt { get; set; }
        public int DeliveryCnt { get; set; }
        public int OutBoundOrderCnt { get; set; }
        public int InBoundOrderCnt { get; set; }
        [StringLength(200)]
        public string Info1 { get; set; }
        [StringLength(200)]
        public string Info2 { get; set; }
        [StringLength(200)]
        public string Info3 { get; set; }
        [StringLength(200)]
        public string Info4 { get; set; }
        [StringLength(200)]
        public string Info5 { get; set; }
        [StringLength(50)]
        public string StandardOrderPackageCode { get; set; }
        public string DeliveryPlanNo { get; set; }
        public int DeliveryPlanCnt { get; set; }
        /// <summary>
        /// Both of these are nullable. A null plan id means no parent plan is given, and a null
        /// OutBoundCnt stays distinct from 0.
        /// </summary>
        public Guid? EngineerDeliveryPlanId { get; set; }
        public int? OutBoundCnt { get; set; }
    }
}
