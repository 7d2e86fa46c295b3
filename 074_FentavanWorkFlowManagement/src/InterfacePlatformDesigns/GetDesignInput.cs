/*
 * Paging and sorting request for interface platform designs that adds one free-text keyword
 * filter.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.WorkFlowManagement.InterfacePlatformDesigns
{
    public class GetDesignInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// 关键字
        /// </summary>
        public string FilterText { get; set; }
    }
}
