/*
 * Carries the edited fields of a delivery appointment package line, with the same members and
 * length limits as DeliveryAppointmentDetailCreateDto.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Shipment.DeliveryAppointmentDetails
{
    /// <summary>
    /// Unlike the create DTO, this type has no ValidateNever attribute, so MVC model validation
    /// checks its Required and StringLength attributes when it is bound.
    /// </summary>
    public class DeliveryAppointmentDetailUpdateDto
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
        /// <summary>
        /// IsScheduledLoadingPlan is nullable, so it can be left unset rather than false.
        /// </summary>
        public bool? IsScheduledLoadingPlan { get; set; }
        
        [StringLength(30)]
        public string ParentOrderId { get; set; }
        
        [StringLength(80)]
        public string Customer { get; set; }

    }
}
