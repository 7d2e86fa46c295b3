/*
 * Output for a dispatch assignment with ABP audit fields: the id and the creation and modification
 * time and user. It carries customer, dealer and sales order data, dates, areas, status values and
 * total weight.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.Shipment.DispatchVehicleDetails;

namespace Fentavan.Shipment.DispatchAssigns
{
    public  class DispatchAssignDto : AuditedEntityDto<Guid>
    {
        public string AssignorName { get; set; }
        public string Assignor { get; set; }
        public string CustomerAddress { get; set; }
        public string CustomerName { get; set; }
        public string CustomerTel { get; set; }
        public string DealerAddress { get; set; }
        public string DealerName { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public DateTime? InstallDate { get; set; }
        public double? ProjectedArea { get; set; }
        public int? ReceiptStatus { get; set; }
        public string SalesOrderNo { get; set; }
        public double? TotalOrderArea { get; set; }
        /// <summary>
        /// Creator and Modifier are plain text fields. They are separate from the CreatorId and
        /// LastModifierId inherited from AuditedEntityDto.
        /// </summary>
        public string Creator { get; set; }
        public string Modifier { get; set; }
        public Guid SalesOrderId { get; set; }
        
        public RentalStatus? RentalStatus { get; set; }
        public AssignStatus? AssignStatus { get; set; }
        public Guid? DealerId { get; set; }
        public double? TotalWeight { get; set; }
        
    }
}
