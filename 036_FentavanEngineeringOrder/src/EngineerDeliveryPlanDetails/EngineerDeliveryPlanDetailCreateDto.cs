/*
 * Carries what a caller supplies to create one delivery plan detail row: order, job and customer
 * text, a delivery date, several integer counts and an optional link to a parent delivery plan.
 * The StringLength attributes cap text lengths during validation, and a null string passes them.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerDeliveryPlanDetails
{
    public class EngineerDeliveryPlanDetailCreateDto
    {
        [StringLength(30)]
        public string StandardOrderId { get; set; }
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
        public int DeliveryPlanCnt { get; set; }

        /// <summary>
        /// The nullable Guid lets a detail be created without a parent plan. DeliveryPlanNo beside
        /// it is the only string here with no length limit.
        /// </summary>
        public Guid? EngineerDeliveryPlanId { get; set; }
        public string DeliveryPlanNo { get; set; }
        /// <summary>
        /// Unlike the other counts, this one is nullable, so an absent outbound count stays
        /// distinct from 0.
        /// </summary>
        public int? OutBoundCnt { get; set; }
    }
}
