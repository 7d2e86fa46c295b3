/*
 * Extends InstallationOrderDto with a customer code and a nullable dealer id.
 */
using Fentavan.Shipment.InstallationOrders;
using System;

namespace Fentavan.iShare.Shipments
{
    public class InstallationOrderExtendDto : InstallationOrderDto
    {
        public string CustomerCode { get; set; }
        public Guid? DealerId { get; set; }
    }
}
