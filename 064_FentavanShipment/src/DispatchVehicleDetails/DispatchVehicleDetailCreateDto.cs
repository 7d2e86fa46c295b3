/*
 * Carries the fields a caller supplies to create one dispatch vehicle detail, with length limits
 * that data-annotation validation checks.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Shipment.DispatchVehicleDetails
{
    public class DispatchVehicleDetailCreateDto
    {
        /// <summary>
        /// StringLength sets a maximum length for each text field, and a null value passes the
        /// check, so none of these strings is mandatory.
        /// </summary>
        [StringLength(300)]
        public string Address { get; set; }
        [StringLength(50)]
        public string AuditName { get; set; }
        [StringLength(30)]
        public string Contact { get; set; }
        [StringLength(50)]
        public string CustomerName { get; set; }
        [StringLength(300)]
        public string DealerAddress { get; set; }
        [StringLength(256)]
        public string DealerName { get; set; }
        [StringLength(50)]
        public string DispatchNo { get; set; }
        /// <summary>
        /// Numeric and enum fields are nullable, so a value that is left out stays null rather than
        /// becoming zero or the first enum member.
        /// </summary>
        public int? InBoundCount { get; set; }
        public InBoundStatus? InBoundStatus { get; set; }
        [StringLength(30)]
        public string MobilePhone { get; set; }
        [StringLength(30)]
        public string OrderId { get; set; }
        public int? PackageQtys { get; set; }
        public RentalStatus? RentalStatus { get; set; }
        [StringLength(30)]
        public string SalesOrderId { get; set; }
        public double? Square { get; set; }
        [StringLength(30)]
        public string Tel { get; set; }
        public double? Weight { get; set; }
        /// <summary>
        /// This is a nullable Guid, so a detail can be created without a dispatch vehicle id.
        /// </summary>
        public Guid? DispatchVehicleId { get; set; }
    }
}
