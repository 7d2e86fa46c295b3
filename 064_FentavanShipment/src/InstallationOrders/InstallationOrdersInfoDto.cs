/*
 * Bundles a page of installation order DTOs, a long total count and a display flag; the list
 * starts null.
 */
using System.Collections.Generic;

namespace Fentavan.Shipment.InstallationOrders
{
    public class InstallationOrdersInfoDto
    {
        public bool InstallationOrderSalesOrderShow { get; set; }

        public long TotalCount { get; set; }

        public List<InstallationOrderDto> InstallationOrderDtos { get; set; }
    }
}
