/*
 * Input for editing a delivery plan detail line. Unlike the create input, it carries SolutionNo
 * and two production solution ids, and it has no customer, count or area fields other than
 * ProjectedArea.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Shipment.DeliveryPlanDetails
{
    public class DeliveryPlanDetailUpdateDto
    {
        /// <summary>
        /// Still required on update, so an edit must resend the plan number even if it is
        /// unchanged.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string DeliveryPlanNo { get; set; }
        [StringLength(30)]
        public string SalesOrderId { get; set; }
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(30)]
        public string SolutionNo { get; set; }
        [StringLength(30)]
        public string PackageCode { get; set; }
        /// <summary>
        /// Both ids are non-nullable Guids, so if a caller omits them they bind as Guid.Empty
        /// rather than null.
        /// </summary>
        public Guid ProductionSolutionOrderId { get; set; }
        public Guid ProductionSolutionConfigId { get; set; }
        public Guid? DeliveryPlanId { get; set; }
        /// <summary>
        /// Limited to 150 characters, as in the create input.
        /// </summary>
        [StringLength(150)]
        public string OrderReceiptCode { get; set; }
        [StringLength(256)]
        public string DealerShipName { get; set; }
        [StringLength(300)]
        public string LogDeliveryAddress { get; set; }
        [StringLength(256)]
        public string Consignee { get; set; }
        [StringLength(50)]
        public string Logistics { get; set; }
        [StringLength(50)]
        public string LogisticsTel { get; set; }
        [StringLength(300)]
        public string ExpressDeliveryAddress { get; set; }
        [StringLength(50)]
        public string DeliveryWay { get; set; }
        [StringLength(50)]
        public string AuditName { get; set; }
        public Guid? DealerId { get; set; }
        /// <summary>
        /// Non-nullable, so an update that leaves it out sends 0.
        /// </summary>
        public decimal ProjectedArea { get; set; }
    }
}
