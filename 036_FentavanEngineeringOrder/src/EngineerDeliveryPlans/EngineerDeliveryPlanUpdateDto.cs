/*
 * Carries the replacement values for an existing delivery plan, with the same required plan
 * number, fields and length limits as the create input.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerDeliveryPlans
{
    public class EngineerDeliveryPlanUpdateDto
    {
        [Required]
        [StringLength(30)]
        public string DeliveryPlanNo { get; set; }
        public DateTime? PlanDeliveryDate { get; set; }
        [StringLength(50)]
        public string Trips { get; set; }
        [StringLength(50)]
        public string BoxNo { get; set; }
        [StringLength(150)]
        public string LogisticsCompany { get; set; }
        [StringLength(50)]
        public string Tel { get; set; }
        [StringLength(500)]
        public string Remark { get; set; }
        /// <summary>
        /// Nothing here ties IsAudit to Auditor or AuditDate, or IsOutBound to OutBoundPerson or
        /// OutBoundDate, so validation accepts any combination of these values.
        /// </summary>
        public bool IsAudit { get; set; }
        [StringLength(256)]
        public string Auditor { get; set; }
        public DateTime? AuditDate { get; set; }
        public bool? IsOutBound { get; set; }
        [StringLength(256)]
        public string OutBoundPerson { get; set; }
        public DateTime? OutBoundDate { get; set; }
        public EngineerDeliveryPlanStatus EngineerDeliveryPlanState { get; set; }
    }
}
