/*
 * Input for editing a dispatch assignment, with the same fields and length caps as the create DTO.
 * Every field is optional except SalesOrderId. Its Required check never fails, because the Guid is
 * not nullable.
 */
using System;
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;
using Fentavan.Shipment.DispatchVehicleDetails;

namespace Fentavan.Shipment.DispatchAssigns
{
    public  class DispatchAssignUpdateDto 
    {
        /// <summary>
        /// AssignorName and Assignor each allow up to 500 characters, the longest cap in this DTO.
        /// </summary>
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
        /// <summary>
        /// Both dates are nullable, and null is a valid value for either.
        /// </summary>
        public DateTime? DeliveryDate { get; set; }
        public DateTime? InstallDate { get; set; }
        public double? ProjectedArea { get; set; }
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
        /// <summary>
        /// DealerId and TotalWeight have no annotations, so any value, including null, passes
        /// validation.
        /// </summary>
        public Guid? DealerId { get; set; }
        public double? TotalWeight { get; set; }
        
    }
}
