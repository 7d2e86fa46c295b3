/*
 * Carries the input for changing an existing dispatch vehicle. Its fields and StringLength limits
 * match DispatchVehicleCreateDto one for one, so a limit changed in one class must also be changed
 * in the other to keep both inputs accepting the same values. It has no Id property, so this
 * object alone does not say which record it changes.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Shipment.DispatchVehicles
{
    public class DispatchVehicleUpdateDto
    {
        /// <summary>
        /// StringLength rejects only text longer than its limit, so null and empty strings both
        /// pass.
        /// </summary>
        [StringLength(256)]
        public string ContactPerson { get; set; }
        [StringLength(256)]
        public string Creator { get; set; }
        [StringLength(300)]
        public string DeliveryAddress { get; set; }
        [StringLength(50)]
        public string DeliveryArea { get; set; }
        [StringLength(50)]
        public string DeliveryMethod { get; set; }
        [StringLength(250)]
        public string DeliveryPlaceEnvironment { get; set; }
        /// <summary>
        /// Dates and numbers are nullable, so when a value is absent the update carries null
        /// instead of zero or DateTime.MinValue.
        /// </summary>
        public DateTime? DepartureDate { get; set; }
        [StringLength(50)]
        public string DispatchNo { get; set; }
        [StringLength(50)]
        public string DispatchType { get; set; }
        [StringLength(50)]
        public string Driver { get; set; }
        [StringLength(256)]
        public string DriverPphoneNumber { get; set; }
        [StringLength(50)]
        public string Fax { get; set; }
        public decimal? Freight { get; set; }
        [StringLength(256)]
        public string LicensePlateNumber { get; set; }
        [StringLength(30)]
        public string MobilePhone { get; set; }
        [StringLength(500)]
        public string Remarks { get; set; }
        [StringLength(256)]
        public string ShipmentPlanner { get; set; }
        public DateTime? ShipmentPlanningTime { get; set; }
        public int? Status { get; set; }
        [StringLength(30)]
        public string Tel { get; set; }
        public double? TotalSquare { get; set; }
        public double? TotalWeight { get; set; }
        [StringLength(256)]
        public string LogisticsManufacturers { get; set; }
        [StringLength(256)]
        public string CarHailingPerson { get; set; }
        [StringLength(300)]
        public string ReceivingAddress { get; set; }
        [StringLength(300)]
        public string CustomerTel { get; set; }
        [StringLength(50)]
        public string CustomerSalesman { get; set; }
        /// <summary>
        /// Remark allows up to 3000 characters, six times the 500 allowed for Remarks.
        /// </summary>
        [StringLength(3000)]
        public string Remark { get; set; }
        [StringLength(50)]
        public string CustomerCode { get; set; }
        [StringLength(300)]
        public string Info15 { get; set; }
        /// <summary>
        /// Fee amounts are nullable decimals with no range attribute, so zero, negative and null
        /// values all pass validation.
        /// </summary>
        public decimal? StaircaseHandlingFee { get; set; }
        public decimal? ElevatorHandlingFee { get; set; }
        public decimal? CourtyardFee { get; set; }
        public decimal? MaterialAllocationFee { get; set; }
        public decimal? ParkingFee { get; set; }
        public decimal? ReservedOtherRemarks { get; set; }
    }
}
