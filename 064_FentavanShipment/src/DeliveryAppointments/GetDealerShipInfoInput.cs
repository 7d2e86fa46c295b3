/*
 * Carries dealer shipping information keyed by a dealer Guid: ship name, pickup and express
 * addresses, consignee, logistics company and phone, order type, WoodNetOrderId and projected
 * area.
 */
using Fentavan.SalesOrder.SalesOrders;
using System;

namespace Fentavan.Shipment.DeliveryAppointments
{
    public class GetDealerShipInfoInput
    {
        public Guid DealerId { get; set; }
        public string DealerShipName { get; set; }
        public string LogDeliveryAddress { get; set; }
        public string Consignee { get; set; }
        public string Logistics { get; set; }
        public string LogisticsTel { get; set; }
        public string ExpressDeliveryAddress { get; set; }
        public string OrderTypeName { get; set; }
        public string WoodNetOrderId { get; set; }
        public decimal ProjectedArea { get; set; }
    }
}
