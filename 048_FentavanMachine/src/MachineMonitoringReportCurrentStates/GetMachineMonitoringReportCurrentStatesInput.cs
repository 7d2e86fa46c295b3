/*
 * Holds the query for a paged, sorted list of current machine states. It filters by free text,
 * machine code, machine name and status text, and each filter is null when unset.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Machine.MachineMonitoringReportCurrentStates
{
    public class GetMachineMonitoringReportCurrentStatesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string MachineCode { get; set; }

        public string MachineName { get; set; }

        public string Status { get; set; }

        public GetMachineMonitoringReportCurrentStatesInput()
        {
        }
    }
}
