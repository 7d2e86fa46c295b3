/*
 * Returns one dispatch vehicle record to callers. It has the same fields as the create and update
 * inputs but no length limits, and AuditedEntityDto<Guid> adds the Guid Id plus creation and
 * modification audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.DispatchVehicles
{
    public class DispatchVehicleDto : AuditedEntityDto<Guid>
    {
        public string ContactPerson { get; set; }

        public string Creator { get; set; }

        public string DeliveryAddress { get; set; }

        public string DeliveryArea { get; set; }

        public string DeliveryMethod { get; set; }

        public string DeliveryPlaceEnvironment { get; set; }

        /// <summary>
        /// DepartureDate and ShipmentPlanningTime are nullable, so a record without these dates
        /// carries null instead of DateTime.MinValue.
        /// </summary>
        public DateTime? DepartureDate { get; set; }

        public string DispatchNo { get; set; }

        public string DispatchType { get; set; }

        public string Driver { get; set; }

        public string DriverPphoneNumber { get; set; }

        public string Fax { get; set; }

        public decimal? Freight { get; set; }

        public string LicensePlateNumber { get; set; }

        public string MobilePhone { get; set; }

        public string Remarks { get; set; }

        public string ShipmentPlanner { get; set; }

        public DateTime? ShipmentPlanningTime { get; set; }

        /// <summary>
        /// Status is a raw nullable int, and this class does not define what each value means.
        /// </summary>
        public int? Status { get; set; }

        public string Tel { get; set; }

        /// <summary>
        /// TotalSquare and TotalWeight are double, while Freight and the fees are decimal, so money
        /// amounts keep exact base-10 values and these measures do not.
        /// </summary>
        public double? TotalSquare { get; set; }

        public double? TotalWeight { get; set; }

        public string LogisticsManufacturers { get; set; }

        public string CarHailingPerson { get; set; }

        public string ReceivingAddress { get; set; }

        public string CustomerTel { get; set; }

        public string CustomerSalesman { get; set; }

        public string Remark { get; set; }

        public string CustomerCode { get; set; }

        public string Info15 { get; set; }

        public decimal? StaircaseHandlingFee { get; set; }

        public decimal? ElevatorHandlingFee { get; set; }

        public decimal? CourtyardFee { get; set; }

        public decimal? MaterialAllocationFee { get; set; }

        public decimal? ParkingFee { get; set; }

        public decimal? ReservedOtherRemarks { get; set; }
    }
}
