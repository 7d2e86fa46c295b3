/*
 * Carries replacement values for an existing in/out-bound statistics record and has no Id
 * property; properties and length limits mirror the create DTO one for one. No property is marked
 * Required, so a request missing a string passes with null, and a missing count or date binds to
 * its type default.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerInOutBoundStatisticss
{
    public class EngineerInOutBoundStatisticsUpdateDto
    {
        [StringLength(30)]
        public string StandardOrderId { get; set; }
        public DateTime DeliveryDate { get; set; }
        public int OrderCnt { get; set; }
        public int Status { get; set; }
        public int MinInBoundCnt { get; set; }
        public int MinOutBoundCnt { get; set; }
        [StringLength(30)]
        public string StandardOrderPackageCode { get; set; }
        public int InBoundCnt { get; set; }
        public int ShipCnt { get; set; }
        public int ShippedCnt { get; set; }
        public int OutBoundCnt { get; set; }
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
        /// <summary>
        /// JobName allows 100 characters and CustomerAddress below allows 500, the two limits that
        /// differ from the 30 and 200 used for the other strings here.
        /// </summary>
        [StringLength(100)]
        public string JobName { get; set; }
        [StringLength(30)]
        public string CustomerName { get; set; }
        [StringLength(500)]
        public string CustomerAddress { get; set; }
        [StringLength(30)]
        public string CustomerPhone { get; set; }
    }
}
