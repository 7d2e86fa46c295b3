/*
 * Declares the contract for order extend records. It has Guid-keyed get, create, update and
 * delete, plus two reads over one filter type: a paged one and an unpaged one.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderExtends
{
    public interface IOrderExtendAppService : IApplicationService
    {
        Task<PagedResultDto<OrderExtendDto>> GetListAsync(GetOrderExtendsInput input);
        /// <summary>
        /// Takes the same filter as GetListAsync but returns a bare List with no total count.
        /// </summary>
        Task<List<OrderExtendDto>> GetAllListAsync(GetOrderExtendsInput input);

        Task<OrderExtendDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OrderExtendDto> CreateAsync(OrderExtendCreateDto input);

        Task<OrderExtendDto> UpdateAsync(Guid id, OrderExtendUpdateDto input);
    }
}
