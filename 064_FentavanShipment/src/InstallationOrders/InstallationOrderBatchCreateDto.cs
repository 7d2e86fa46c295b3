/*
 * Carries sales order ids and a user for a batch create; the constructor starts the list empty,
 * not null.
 */
using System.Collections.Generic;

namespace Fentavan.Shipment.InstallationOrders
{
    public class InstallationOrderBatchCreateDto
    {
        public List<string> SalesOrderIds { get; set; }
        public string User { get; set; }

        public InstallationOrderBatchCreateDto()
        {
            SalesOrderIds = new List<string>();
        }

    }
}
