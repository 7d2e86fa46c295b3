/*
 * Holds one shipment setting, a string, labelled by its Description attribute.
 */
using System.ComponentModel;

namespace Fentavan.Shipment.Settings
{
    public class ShipmentSettingDto
    {
        [Description("预约派车设置")]
        public virtual string DispatchVehicleSettings { get; set; }
    }
}
