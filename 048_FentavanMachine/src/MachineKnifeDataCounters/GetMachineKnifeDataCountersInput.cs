/*
 * Holds the query for a paged, sorted list of knife data counters. It has free-text, machine and
 * signal filters, and a nullable lower and upper bound on the counter value.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Machine.MachineKnifeDataCounters
{
    public class GetMachineKnifeDataCountersInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string MachineCode { get; set; }

        public string MachineName { get; set; }

        public string SignalName { get; set; }

        public decimal? CounterValuesMin { get; set; }
        public decimal? CounterValuesMax { get; set; }

        public GetMachineKnifeDataCountersInput()
        {
        }
    }
}
