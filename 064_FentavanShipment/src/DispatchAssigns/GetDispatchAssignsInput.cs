/*
 * Query for listing dispatch assignments on top of ABP paging and sorting. It adds a free-text
 * filter, text filters and min/max ranges for dates, areas and receipt status. It also has enum,
 * dealer and sales order filters.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using Fentavan.Shipment.DispatchVehicleDetails;

namespace Fentavan.Shipment.DispatchAssigns
{

    public class GetDispatchAssignsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Assignor { get; set; }
        public string CustomerAddress { get; set; }
        public string CustomerName { get; set; }
        public string CustomerTel { get; set; }
        public string DealerAddress { get; set; }
        public string DealerName { get; set; }
        /// <summary>
        /// Each Min/Max pair is nullable, so one bound, both or neither can be set.
        /// </summary>
        public DateTime? DeliveryDateMin { get; set; }
        public DateTime? DeliveryDateMax { get; set; }
        public DateTime? InstallDateMin { get; set; }
        public DateTime? InstallDateMax { get; set; }
        public double? ProjectedAreaMin { get; set; }
        public double? ProjectedAreaMax { get; set; }
        public int? ReceiptStatusMin { get; set; }
        public int? ReceiptStatusMax { get; set; }
        public string SalesOrderNo { get; set; }
        public double? TotalOrderAreaMin { get; set; }
        public double? TotalOrderAreaMax { get; set; }
        public string Creator { get; set; }
        public string Modifier { get; set; }
        public Guid? SalesOrderId { get; set; }
        public RentalStatus? RentalStatus { get; set; }
        public AssignStatus? AssignStatus { get; set; }
        /// <summary>
        /// A non-nullable bool, so it reads false when not sent.
        /// </summary>
        public bool IsSystemAdmin { get; set; }
        /// <summary>
        /// DealerIds holds several dealer ids next to the single DealerId. The list stays null
        /// until assigned, since the constructor sets nothing.
        /// </summary>
        public List<Guid> DealerIds { get; set; }
        public Guid? DealerId { get; set; }
        public double? TotalWeight { get; set; }
        public GetDispatchAssignsInput()
        {

        }
    }
}
