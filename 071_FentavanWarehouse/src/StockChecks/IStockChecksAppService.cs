/*
 * Contract for stock checks, with two parallel sets of operations. One is the Guid-keyed CRUD with
 * its Create and Update DTOs. The other is code-oriented: it creates and edits through
 * CreateStockCheckDto and EditStockCheckDto, audits or rejects by a stock check code string, and
 * lists through GetStockChecksParameter. Audit and reject return no value.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Warehouse.StockChecks
{
    public interface IStockChecksAppService : IApplicationService
    {
        Task<PagedResultDto<StockCheckDto>> GetListAsync(GetStockChecksInput input);

        Task<StockCheckDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        /// <summary>
        /// CreateAsync and CreateStockCheckAsync both return StockCheckDto but take different input
        /// types, so a change to one input does not carry to the other.
        /// </summary>
        Task<StockCheckDto> CreateAsync(StockCheckCreateDto input);
        Task<StockCheckDto> UpdateAsync(Guid id, StockCheckUpdateDto input);
        /// <summary>
        /// 获取盘点单
        /// </summary>
        /// <param name="getStockChecksParameter"></param>
        /// <returns></returns>
        Task<List<StockCheckDto>> GetStockChecksAsync(GetStockChecksParameter getStockChecksParameter);

        /// <summary>
        /// 创建盘点单
        /// </summary>
        /// <param name="createStockCheckDto"></param>
        /// <returns></returns>
        Task<StockCheckDto> CreateStockCheckAsync(CreateStockCheckDto createStockCheckDto);

        /// <summary>
        /// 编辑盘点单
        /// </summary>
        /// <param name="editStockCheck"></param>
        /// <returns></returns>
        Task<StockCheckDto> EditStockCheckAsync(EditStockCheckDto editStockCheck);

        /// <summary>
        /// 盘点单审核
        /// </summary>
        /// <param name="stockCheckCode"></param>
        /// <returns></returns>
        Task AuditAsync(string stockCheckCode);

        /// <summary>
        /// 盘点单驳回
        /// </summary>
        /// <param name="stockCheckCode"></param>
        /// <returns></returns>
        Task RejectStockCheckAsync(string stockCheckCode);
    }
}
