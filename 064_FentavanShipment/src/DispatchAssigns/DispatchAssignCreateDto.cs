/*
 * Input for creating a dispatch assignment linked to a sales order. It has length caps on the
 * customer, dealer and order text fields. Only SalesOrderId is marked Required, and as a
 * non-nullable Guid it always passes that check, so an unset id arrives as Guid.Empty.
 */
using System;
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;
using Fentavan.Shipment.DispatchVehicleDetails;

namespace Fentavan.Shipment.DispatchAssigns
{
    public  class DispatchAssignCreateDto 
    {
        [StringLength(500)]
        public string AssignorName { get; set; }
        [StringLength(500)]
        public string Assignor { get; set; }
        [StringLength(300)]
        public string CustomerAddress { get; set; }
        [StringLength(50)]
        public string CustomerName { get; set; }
        [StringLength(30)]
        public string CustomerTel { get; set; }
        [StringLength(300)]
        public string DealerAddress { get; set; }
        [StringLength(256)]
        public string DealerName { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public DateTime? InstallDate { get; set; }
        /// <summary>
        /// The projected area, the order area and the weight are nullable doubles, so null stays
        /// distinct from 0.
        /// </summary>
        public double? ProjectedArea { get; set; }
        /// <summary>
        /// ReceiptStatus is a plain nullable int, while rental and assignment status use enums.
        /// </summary>
        public int? ReceiptStatus { get; set; }
        [StringLength(30)]
        public string SalesOrderNo { get; set; }
        public double? TotalOrderArea { get; set; }
        [StringLength(256)]
        public string Creator { get; set; }
        [StringLength(256)]
        public string Modifier { get; set; }
        [Required]
        public Guid SalesOrderId { get; set; }
        
        public RentalStatus? RentalStatus { get; set; }
        public AssignStatus? AssignStatus { get; set; }
        public Guid? DealerId { get; set; }
        public double? TotalWeight { get; set; }
        
    }
}
