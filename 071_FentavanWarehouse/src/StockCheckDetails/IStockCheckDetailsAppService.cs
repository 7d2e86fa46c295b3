/*
 * Contract for stock check detail lines: Guid-keyed CRUD, a query of details by stock check code,
 * and a submit call that takes only that code.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Warehouse.StockCheckDetails
{
    public interface IStockCheckDetailsAppService : IApplicationService
    {
        /// <summary>
        /// Paged and filtered by GetStockCheckDetailsInput, while
        /// GetStockCheckDetailsForStockCheckCodeAsync returns a plain list for one code.
        /// </summary>
        Task<PagedResultDto<StockCheckDetailDto>> GetListAsync(GetStockCheckDetailsInput input);

        Task<StockCheckDetailDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<StockCheckDetailDto> CreateAsync(StockCheckDetailCreateDto input);
        Task<StockCheckDetailDto> UpdateAsync(Guid id, StockCheckDetailUpdateDto input);

        /// <summary>
        /// 通过盘点单获取盘点明细
        /// </summary>
        /// <param name="stockcheckCode"></param>
        /// <returns></returns>
        Task<List<StockCheckDetailDto>> GetStockCheckDetailsForStockCheckCodeAsync(string stockcheckCode);

        /// <summary>
        /// 保存盘点单
        /// </summary>
        /// <param name="stockcheckCode"></param>
        /// <returns></returns>
        Task SubmitCheckedStockCheckDetailsAsync(string stockcheckCode);
    }
}
