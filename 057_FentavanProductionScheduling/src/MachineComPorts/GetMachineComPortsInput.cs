/*
 * Query input for machine COM port records: paging and sorting, plus two optional string filters.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.MachineComPorts
{
    public class GetMachineComPortsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string ComPort { get; set; }

        public string UserName { get; set; }
    }
}
