/*
 * Declares the item detail edge contract: paged and unpaged list queries, a query by one order id
 * and one by several, plus Guid-keyed CRUD.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.ItemDetailEdges
{
    public interface IItemDetailEdgeAppService : IApplicationService
    {
        Task<PagedResultDto<ItemDetailEdgeDto>> GetListAsync(GetItemDetailEdgesInput input);

        /// <summary>
        /// Same input as GetListAsync, but returns a plain List with no total count.
        /// </summary>
        Task<List<ItemDetailEdgeDto>> GetItemDetailEdgesAsync(GetItemDetailEdgesInput input);

        /// <summary>
        /// Takes one string order id; GetListbyOrderIds below covers the multi-order case.
        /// </summary>
        Task<List<ItemDetailEdgeDto>> GetEdgesInfoAsync(string OrderId);

        Task<ItemDetailEdgeDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ItemDetailEdgeDto> CreateAsync(ItemDetailEdgeCreateDto input);

        Task<ItemDetailEdgeDto> UpdateAsync(Guid id, ItemDetailEdgeUpdateDto input);
        Task<List<ItemDetailEdgeDto>> GetListbyOrderIds(List<string> orderIds);
    }
}
