/*
 * Carries Guid ids, an order type name and a non-nullable DeliveryDate.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.iShare.Shipments
{
    public class GetInstallationAfterSalesOrdersInput
    {
        public List<Guid> Ids { get; set; }
        public string OrderTypeName { get; set; }
        public DateTime DeliveryDate { get; set; }
    }
}
