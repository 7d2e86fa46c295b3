/*
 * Carries installation order Guids and an installation user for a batch update; the constructor
 * makes the id list empty, not null, until something reassigns it.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.Shipment.InstallationOrders
{
    public class InstallationOrderBatchUpdateDto
    {
        public List<Guid> InstallationOrderIds { get; set; }
        public string InstallationUser { get; set; }

        public InstallationOrderBatchUpdateDto()
        {
            InstallationOrderIds = new List<Guid>();
        }

    }
}
