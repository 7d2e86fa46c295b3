/*
 * Query object for listing order queue import settings, with paging and sorting inherited and
 * every filter optional.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderQueueImportSettings
{
    public class GetOrderQueueImportSettingsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string ImportFileDir { get; set; }

        public string DatabaseName { get; set; }

        /// <summary>
        /// Both bounds are nullable, so either end of the priority range may be left open.
        /// </summary>
        public int? PriorityMin { get; set; }
        public int? PriorityMax { get; set; }

        public bool? IsEnable { get; set; }

        public GetOrderQueueImportSettingsInput()
        {

        }
    }
}
