/*
 * Contract for return order detail lines: Guid-keyed CRUD plus an unpaged query by purchase order
 * numbers.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Warehouse.ReturnOrderDetails
{
    public interface IReturnOrderDetailsAppService : IApplicationService
    {
        /// <summary>
        /// Shares GetReturnOrderDetailsInput with GetListForPonumbersAsync; this form is paged, and
        /// the other returns a plain list.
        /// </summary>
        Task<PagedResultDto<ReturnOrderDetailDto>> GetListAsync(GetReturnOrderDetailsInput input);

        Task<ReturnOrderDetailDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ReturnOrderDetailDto> CreateAsync(ReturnOrderDetailCreateDto input);
        Task<ReturnOrderDetailDto> UpdateAsync(Guid id, ReturnOrderDetailUpdateDto input);

        /// <summary>
        /// 通过采购单号查询
        /// </summary>
        /// <param name="getReturnOrderDetailsInput"></param>
        /// <returns></returns>
        Task<List<ReturnOrderDetailDto>> GetListForPonumbersAsync(GetReturnOrderDetailsInput getReturnOrderDetailsInput);
    }
}
