/*
 * A paging and sorting request from the ABP base, narrowed by one status and an optional
 * production-solution flag.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.EngineerOrders
{
    /// <summary>
    /// 获取一个工程订单dto
    /// </summary>
    public class GetEngineerOrderInput : PagedAndSortedResultRequestDto
    {
        public ImportEngineerOrderStatus Status { get; set; }
        public bool? IsCreateProductionSolution { get; set; }
    }
}
