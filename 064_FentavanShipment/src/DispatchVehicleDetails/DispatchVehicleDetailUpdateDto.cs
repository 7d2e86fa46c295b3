/*
 * Input for editing one dispatch vehicle detail row. It holds address, contact, customer and
 * dealer text with length caps, counts, status enums, area and weight. It also holds the id of a
 * dispatch vehicle.
 */
using System;
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Shipment.DispatchVehicleDetails
{
    public  class DispatchVehicleDetailUpdateDto 
    {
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
        public int? InBoundCount { get; set; }
        public InBoundStatus? InBoundStatus { get; set; }
        [StringLength(30)]
        public string MobilePhone { get; set; }
        /// <summary>
        /// OrderId and SalesOrderId are strings capped at 30 characters, not Guids.
        /// </summary>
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
        /// The id is nullable, so the link to a dispatch vehicle may be null and still pass
        /// validation.
        /// </summary>
        public Guid? DispatchVehicleId { get; set; }
        
    }
}
