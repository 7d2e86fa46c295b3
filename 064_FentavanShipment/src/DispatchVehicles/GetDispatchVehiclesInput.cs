/*
 * Carries the query for listing dispatch vehicles. Paging and sorting come from
 * PagedAndSortedResultRequestDto (SkipCount, MaxResultCount, Sorting), alongside a free-text
 * FilterText and one criterion for each vehicle field. Text fields take single values, while
 * dates, Freight, Status and the totals come as Min/Max pairs. Every property here is nullable, so
 * a caller sets only the criteria it needs.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.DispatchVehicles
{
    public class GetDispatchVehiclesInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// FilterText is a free-text value kept separate from the per-field criteria below.
        /// </summary>
        public string FilterText { get; set; }

        public string ContactPerson { get; set; }
        public string Creator { get; set; }
        public string DeliveryAddress { get; set; }
        public string DeliveryArea { get; set; }
        public string DeliveryMethod { get; set; }
        public string DeliveryPlaceEnvironment { get; set; }
        /// <summary>
        /// Each Min/Max pair holds two independent bounds for one field, and either may be null;
        /// for example, DepartureDateMin can be set while DepartureDateMax stays null.
        /// </summary>
        public DateTime? DepartureDateMin { get; set; }
        public DateTime? DepartureDateMax { get; set; }
        public string DispatchNo { get; set; }
        public string DispatchType { get; set; }
        public string Driver { get; set; }
        public string DriverPphoneNumber { get; set; }
        public string Fax { get; set; }
        public decimal? FreightMin { get; set; }
        public decimal? FreightMax { get; set; }
        public string LicensePlateNumber { get; set; }
        public string MobilePhone { get; set; }
        public string Remarks { get; set; }
        public string ShipmentPlanner { get; set; }
        public DateTime? ShipmentPlanningTimeMin { get; set; }
        public DateTime? ShipmentPlanningTimeMax { get; set; }
        public int? StatusMin { get; set; }
        public int? StatusMax { get; set; }
        public string Tel { get; set; }
        public double? TotalSquareMin { get; set; }
        public double? TotalSquareMax { get; set; }
        public double? TotalWeightMin { get; set; }
        public double? TotalWeightMax { get; set; }
        public string LogisticsManufacturers { get; set; }
        public string CarHailingPerson { get; set; }
        public string ReceivingAddress { get; set; }
        public string CustomerTel { get; set; }
        public string CustomerSalesman { get; set; }
        public string Remark { get; set; }
        public string CustomerCode { get; set; }
        public string Info15 { get; set; }
        /// <summary>
        /// Unlike the measures above, the fee fields are single nullable values, not Min/Max pairs.
        /// </summary>
        public decimal? StaircaseHandlingFee { get; set; }
        public decimal? ElevatorHandlingFee { get; set; }
        public decimal? CourtyardFee { get; set; }
        public decimal? MaterialAllocationFee { get; set; }
        public decimal? ParkingFee { get; set; }
        public decimal? ReservedOtherRemarks { get; set; }
    }
}
