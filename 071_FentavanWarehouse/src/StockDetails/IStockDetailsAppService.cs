/*
 * Declares the application-service contract for stock detail records. It offers paged, filtered
 * listing plus fetch, create, update and delete by Guid on StockDetailDto. It also adds unpaged
 * query, create and update variants.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Warehouse.StockDetails
{
    public interface IStockDetailsAppService : IApplicationService
    {

        Task<PagedResultDto<StockDetailDto>> GetListAsync(GetStockDetailsInput input);


        Task<StockDetailDto> GetAsync(Guid id);


        Task DeleteAsync(Guid id);


        Task<StockDetailDto> CreateAsync(StockDetailCreateDto input);

        Task<StockDetailDto> UpdateAsync(Guid id, StockDetailUpdateDto input);

        /// <summary>
        /// Takes the same filter type as GetListAsync but returns a plain list with no total count.
        /// </summary>
        Task<List<StockDetailDto>> GetStockDetailsAsync(GetStockDetailsInput input);

        /// <summary>
        /// Takes a full StockDetailDto and returns nothing, unlike CreateAsync, which takes a
        /// create DTO and returns the stored record.
        /// </summary>
        Task CreateStockDetailAsync(StockDetailDto stockDetailDto);


        /// <summary>
        /// No id parameter, so the record to change is determined by the UpdateStockDetailDto's
        /// contents.
        /// </summary>
        Task UpdateStockDetailAsync(UpdateStockDetailDto updateStockDetailDto);
    }
}
