/*
 * Declares Guid-keyed CRUD and paged listing for catalog product order info history records. It
 * also offers a batch generator that takes a GetCatalogProductOrderInfoHistoryDtosInput and
 * returns a list of history DTOs.
 */
using System;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;
using System.Collections.Generic;
using System.Threading.Tasks;


namespace Fentavan.SplitOrder.CatalogProductOrderInfoHistories
{
    public interface ICatalogProductOrderInfoHistoriesAppService : IApplicationService
    {
        Task<PagedResultDto<CatalogProductOrderInfoHistoryDto>> GetListAsync(GetCatalogProductOrderInfoHistoriesInput input);

        Task<CatalogProductOrderInfoHistoryDto> GetAsync(System.Guid id);

        Task DeleteAsync(System.Guid id);

        /// <summary>
        /// Creates a single record; the batch method takes a
        /// GetCatalogProductOrderInfoHistoryDtosInput, not a list of these create DTOs.
        /// </summary>
        Task<CatalogProductOrderInfoHistoryDto> CreateAsync(CatalogProductOrderInfoHistoryCreateDto input);

        Task<CatalogProductOrderInfoHistoryDto> UpdateAsync(
            System.Guid id,
            CatalogProductOrderInfoHistoryUpdateDto input
        );

        /// <summary>
        /// 批量生成内部历史记录
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<CatalogProductOrderInfoHistoryDto>> CreateCatalogProductOrderInfoHistorysAsync(GetCatalogProductOrderInfoHistoryDtosInput input);
    }
}
