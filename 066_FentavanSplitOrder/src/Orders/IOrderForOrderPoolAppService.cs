/*
 * Declares a read-only order contract whose four queries change no data. GetListAsync and
 * GetProductOrderListAsync take the same GetOrdersInput, but only GetListAsync wraps its result in
 * a PagedResultDto with a total count. GetFuzzyListAsync uses its own input type.
 */
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.ProductionSolutionCombinations;
using Fentavan.SplitOrder.ProductionSolutionOrders;
using Fentavan.Utility.Dto.Shared;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.Orders
{
    public interface IOrderForOrderPoolAppService : IApplicationService
    {
        Task<PagedResultDto<OrderDto>> GetListAsync(GetOrdersInput input);
        Task<List<OrderWithOrderExtendPropertiesDto>> GetOrderWithOrderExtendPropertiesAsync(GetOrderWithOrderExtendPropertiesInput getOrderWithOrderExtendPropertiesInput);
        Task<PagedResultDto<OrderDto>> GetFuzzyListAsync(GetFuzzyOrdersInput input);
        Task<List<OrderDto>> GetProductOrderListAsync(GetOrdersInput input);
    }
}
