/*
 * Groups detail lines, their package lines and two id lists into one payload, so related records
 * can travel in a single request or response.
 */
using System;
using System.Collections.Generic;
using Fentavan.Shipment.DeliveryPlanPackageDetails;

namespace Fentavan.Shipment.DeliveryPlanDetails
{
    public class DeliveryPlanDetailSubDtos
    {
        public List<DeliveryPlanDetailDto> DeliveryPlanDetailDto {get;set;}
        public List<DeliveryPlanPackageDetailDto> DeliveryPlanPackageDetailDto { get; set; }

        /// <summary>
        /// These are lists of Guids only, with no full objects, so a receiver has to load the
        /// matching appointment records itself.
        /// </summary>
        public List<Guid> LoadingPlanDeliveryAppointmentIds { get; set; }
        public List<Guid> LoadingPlanDeliveryAppointmentDetailIds { get; set; }
    }
}
