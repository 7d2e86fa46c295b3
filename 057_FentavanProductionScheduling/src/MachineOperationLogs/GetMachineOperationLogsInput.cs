/*
 * Query input for machine operation logs. PagedAndSortedResultRequestDto supplies paging and
 * sorting, and the nullable properties and strings are optional filters, with Min/Max pairs for
 * login and logout times.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.MachineOperationLogs
{
    public class GetMachineOperationLogsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string MDCode { get; set; }

        public string MDName { get; set; }

        public string OperatePeople { get; set; }

        public OperationStatus? OperationStatus { get; set; }

        /// <summary>
        /// A plain bool, unlike the other filters, so it is always sent and is false when omitted.
        /// </summary>
        public bool LoginoutTimeisNull { get; set; }

        public DateTime? LoginTimeMin { get; set; }

        public DateTime? LoginTimeMax { get; set; }

        public DateTime? LogoutTimeMin { get; set; }

        public DateTime? LogoutTimeMax { get; set; }

        public string WGCode { get; set; }

        public string WGName { get; set; }
    }
}
