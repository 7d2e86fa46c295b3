/*
 * Query object for listing order queue entries. Paging and sorting come from the base class, and
 * the optional filters cover order id, handler, IP address, database name, status, and two time
 * ranges given as Min/Max pairs.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderQueues
{
    public class GetOrderQueuesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OrderId { get; set; }

        public DateTime? UpdateTimeMin { get; set; }
        public DateTime? UpdateTimeMax { get; set; }

        public DateTime? StartTimeMin { get; set; }
        public DateTime? StartTimeMax { get; set; }

        public string Handler { get; set; }

        public string IPAddress { get; set; }

        public AutomaticImportXmlStatus? AutomaticImportXmlStatus { get; set; }

        public string DatabaseName { get; set; }

        public GetOrderQueuesInput()
        {

        }
    }
}
