/*
 * Bundles one dispatch vehicle header with its list of detail rows; both stay null until set.
 */
using System.Collections.Generic;

namespace Fentavan.iShare.Shipments
{
    public class GetDispatchVehicleInput
    {
        public Fentavan.Shipment.DispatchVehicles.DispatchVehicleDto dispatchVehicleDto { get; set; }
        public List<Fentavan.Shipment.DispatchVehicleDetails.DispatchVehicleDetailDto> dispatchVehicleDetailDtos { get; set; }
    }
}
