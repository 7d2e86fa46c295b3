/*
 * Describes one package line to add to a delivery appointment. It holds the reservation, sales
 * order and order ids, the package code and category, and the count, area, weight and volume, plus
 * an optional appointment link and a loading-plan flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;

namespace Fentavan.Shipment.DeliveryAppointmentDetails
{
    /// <summary>
    /// ValidateNever makes ASP.NET Core MVC model validation skip this type, so the Required and
    /// StringLength attributes below are not checked during MVC binding.
    /// </summary>
    [ValidateNever]
    public class DeliveryAppointmentDetailCreateDto
    {
        [Required]
        [StringLength(30)]
        public string ShippingReservationId { get; set; }
        
        [Required]
        [StringLength(30)]
        public string SalesOrderId { get; set; }
        
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        
        [Required]
        [StringLength(50)]
        public string PackageCode { get; set; }
        
        [StringLength(30)]
        public string PACategory { get; set; }
        [Required]
        public int PackageCnt { get; set; }
        [Required]
        public float PackageArea { get; set; }
        [Required]
        public float PackageWeight { get; set; }
        [Required]
        public float PackageVolume { get; set; }
        public Guid? DeliveryAppointmentId { get; set; }
        public bool? IsScheduledLoadingPlan { get; set; }
        
        [StringLength(30)]
        public string ParentOrderId { get; set; }
        
        [StringLength(80)]
        public string Customer { get; set; }

    }
}
