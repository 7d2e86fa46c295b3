/*
 * Query for listing dispatch vehicle details on top of ABP paging and sorting. It offers free-text
 * and per-field text filters and min/max ranges for inbound count, package quantity, square and
 * weight. It also filters by status enums and a vehicle id.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.DispatchVehicleDetails
{
    public class GetDispatchVehicleDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Address { get; set; }
        public string AuditName { get; set; }
        public string Contact { get; set; }
        public string CustomerName { get; set; }
        public string DealerAddress { get; set; }
        public string DealerName { get; set; }
        public string DispatchNo { get; set; }
        /// <summary>
        /// Each counted or measured field becomes a nullable Min and Max pair here, where the
        /// update DTO has one value.
        /// </summary>
        public int? InBoundCountMin { get; set; }
        public int? InBoundCountMax { get; set; }
        public InBoundStatus? InBoundStatus { get; set; }
        public string MobilePhone { get; set; }
        public string OrderId { get; set; }
        public int? PackageQtysMin { get; set; }
        public int? PackageQtysMax { get; set; }
        public RentalStatus? RentalStatus { get; set; }
        public string SalesOrderId { get; set; }
        public double? SquareMin { get; set; }
        public double? SquareMax { get; set; }
        public string Tel { get; set; }
        public double? WeightMin { get; set; }
        public double? WeightMax { get; set; }
        /// <summary>
        /// The vehicle id is nullable, so this filter can be left unset.
        /// </summary>
        public Guid? DispatchVehicleId { get; set; }
        public GetDispatchVehicleDetailsInput()
        {

        }
    }
}
