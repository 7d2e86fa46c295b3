/*
 * Query input for listing work order queue entries, with paging, sorting and one optional
 * criterion per column. WorkOrderId is Guid? here, so it can be left unset.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.CustomizeProject.WorkOrderQueues
{
    public class GetWorkOrderQueuesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string IpAddress { get; set; }

        public string OpCode { get; set; }

        public string PlanNo { get; set; }

        public string UpdateStatus { get; set; }

        public string Wono { get; set; }

        public Guid? WorkOrderId { get; set; }
    }
}
