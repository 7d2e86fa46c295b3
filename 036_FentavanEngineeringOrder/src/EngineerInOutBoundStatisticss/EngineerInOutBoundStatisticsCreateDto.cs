/*
 * Carries the values for creating an in/out-bound statistics record for a standard order and
 * package: delivery date, status, several counts, five free Info strings and customer contact
 * data. Only string lengths are validated; the int counts and DeliveryDate are non-nullable, so
 * any omitted one binds as 0 or DateTime.MinValue rather than failing.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerInOutBoundStatisticss
{
    public class EngineerInOutBoundStatisticsCreateDto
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
        /// <summary>
        /// Info1 to Info5 share one limit of 200 characters each and are otherwise unconstrained
        /// text.
        /// </summary>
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
