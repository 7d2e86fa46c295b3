/*
 * Carries the input for creating one dispatch vehicle record: delivery and contact text, driver
 * and vehicle details, planning dates, totals and a set of fee amounts. Every text field has a
 * StringLength limit that data-annotation validation checks, and null strings pass, so no field
 * here is mandatory.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Shipment.DispatchVehicles
{
    public class DispatchVehicleCreateDto
    {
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
        /// Dates, Freight, Status and the totals are nullable, so leaving them out keeps them null
        /// rather than zero or DateTime.MinValue.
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
        /// <summary>
        /// Remarks (500 characters) and Remark (3000 characters) are separate fields with different
        /// limits, and setting one does not fill the other.
        /// </summary>
        [StringLength(500)]
        public string Remarks { get; set; }
        [StringLength(256)]
        public string ShipmentPlanner { get; set; }
        public DateTime? ShipmentPlanningTime { get; set; }
        /// <summary>
        /// Status is a plain nullable int with no range attribute, so any integer value passes
        /// validation here.
        /// </summary>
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
        [StringLength(3000)]
        public string Remark { get; set; }
        [StringLength(50)]
        public string CustomerCode { get; set; }
        [StringLength(300)]
        public string Info15 { get; set; }
        /// <summary>
        /// The fee fields use decimal, like Freight, so amounts keep exact base-10 values. None has
        /// a range attribute, so zero and negative amounts pass.
        /// </summary>
        public decimal? StaircaseHandlingFee { get; set; }
        public decimal? ElevatorHandlingFee { get; set; }
        public decimal? CourtyardFee { get; set; }
        public decimal? MaterialAllocationFee { get; set; }
        public decimal? ParkingFee { get; set; }
        public decimal? ReservedOtherRemarks { get; set; }
    }
}
