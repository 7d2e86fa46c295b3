/*
 * Paged and sorted query input that adds plan and work order number filters. The status is a
 * non-nullable enum, so it always carries a value.
 */
using Fentavan.ProductionScheduling.ProductionSolutions;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.WorkOrders
{
    /// <summary>
    /// 工单业务对象分页查询模型
    /// </summary>
    public class GetWorkOrderWithPropertiesInput : PagedAndSortedResultRequestDto
    {

        public string? PlanNo { get; set; }

        public string? WorkOrderNo { get; set; }

        public WonoStatus status { get; set; }
    }
}
