/*
 * Holds the input for creating a delivery plan: a required plan number, optional scheduling,
 * logistics and audit fields, and a status.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerDeliveryPlans
{
    public class EngineerDeliveryPlanCreateDto
    {
        /// <summary>
        /// Required rejects null, and by default it also rejects empty or whitespace-only strings,
        /// so the number must be non-blank and at most 30 characters.
        /// </summary>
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
        /// IsAudit is a plain bool that defaults to false, while IsOutBound is nullable and can be
        /// left unset.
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
