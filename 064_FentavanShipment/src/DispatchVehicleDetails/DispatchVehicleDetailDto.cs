/*
 * Returns one dispatch vehicle detail to callers, and AuditedEntityDto<Guid> adds the Guid Id plus
 * creation and last-modification times and user ids.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.DispatchVehicleDetails
{
    public class DispatchVehicleDetailDto : AuditedEntityDto<Guid>
    {
        public string Address { get; set; }

        public string AuditName { get; set; }

        public string Contact { get; set; }

        public string CustomerName { get; set; }

        public string DealerAddress { get; set; }

        public string DealerName { get; set; }

        public string DispatchNo { get; set; }

        public int? InBoundCount { get; set; }

        public InBoundStatus? InBoundStatus { get; set; }

        public string MobilePhone { get; set; }

        public string OrderId { get; set; }

        public int? PackageQtys { get; set; }

        public RentalStatus? RentalStatus { get; set; }

        public string SalesOrderId { get; set; }

        public double? Square { get; set; }

        public string Tel { get; set; }

        public double? Weight { get; set; }

        public Guid? DispatchVehicleId { get; set; }

        /// <summary>
        /// SeparatePallet and StoreHouseCode have no counterpart in DispatchVehicleDetailCreateDto,
        /// so that create input cannot set them.
        /// </summary>
        public string SeparatePallet { get; set; }
        public string StoreHouseCode { get; set; }
    }
}
