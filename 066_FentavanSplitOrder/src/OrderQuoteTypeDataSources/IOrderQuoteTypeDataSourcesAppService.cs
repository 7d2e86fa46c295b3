/*
 * Declares the ABP application-service contract for order quote type data source records. It has a
 * filtered paged list and get, create, update and delete by Guid, returning the data source DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderQuoteTypeDataSources
{
    public interface IOrderQuoteTypeDataSourcesAppService : IApplicationService
    {
        Task<PagedResultDto<OrderQuoteTypeDataSourceDto>> GetListAsync(GetOrderQuoteTypeDataSourcesInput input);

        Task<OrderQuoteTypeDataSourceDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OrderQuoteTypeDataSourceDto> CreateAsync(OrderQuoteTypeDataSourceCreateDto input);

        Task<OrderQuoteTypeDataSourceDto> UpdateAsync(Guid id, OrderQuoteTypeDataSourceUpdateDto input);
    }
}
