/*
 * Pairs a dispatch vehicle detail DTO with a dispatch vehicle DTO so that both return together.
 */
using Fentavan.Shipment.DispatchVehicles;
namespace Fentavan.Shipment.DispatchVehicleDetails
{
    public class DispatchVehicleDetailWithNavigationPropertiesDto
    {
        public DispatchVehicleDetailDto DispatchVehicleDetail { get; set; }
        public DispatchVehicleDto DispatchVehicle { get; set; }
        
    }
}
