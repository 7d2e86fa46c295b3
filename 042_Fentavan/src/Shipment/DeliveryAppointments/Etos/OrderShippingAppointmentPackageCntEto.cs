/*
 * Carries a package count for one order id, along with a free-form type string.
 */
using System;

namespace Fentavan.Shipment.DeliveryAppointments.Etos
{
    public class OrderShippingAppointmentPackageCntEto
    {
        public string OrderId { get; set; }
        public int ShippingAppointmentPackageCnt { get; set; }
        public string Type { get; set; }
    }
}
