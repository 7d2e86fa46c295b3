/*
 * Declares the application-service contract for storehouse locations. It covers basic CRUD by
 * Guid, grouping and row listings, shelf board information, parent and child maintenance, bulk
 * creation, and several unpaged lookups by code or condition. CreateAsync and UpdateAsync return
 * nothing, so callers needing the stored record must query it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Warehouse.Storehouse
{
    public interface IStorehouseAppService : IApplicationService
    {
        Task<StorehouseDto> GetAsync(Guid id);

        Task<PagedResultDto<StorehouseDto>> GetListAsync(GetStorehouseInput getStorehouseInput);

        Task CreateAsync(StorehouseCreateDto storehouseCreateDto);

        Task DeleteAsync(Guid id);

        Task UpdateAsync(Guid id, StorehouseUpdateDto storehouseUpdateDto);
        /// <summary>
        /// The group and row list methods take no input, so any filtering happens inside the
        /// implementation.
        /// </summary>
        Task<List<StorehouseGroupListDto>> GetGroupListAsync();
        Task<List<StorehouseRowListDto>> GetRowListAsync();
        /// <summary>
        /// Returns a BoardInfo summary built from a ShelvesInput rather than a storehouse DTO.
        /// </summary>
        Task<BoardInfo> GetShelvesInfoAsync(ShelvesInput shelvesInput);
        /// <summary>
        /// Several of the following list methods share GetStorehouseInput, so identical inputs can
        /// produce different lists depending on which method is called.
        /// </summary>
        Task<List<StorehouseDto>> GetFCodeListAsync(GetStorehouseInput input);
        Task<List<StorehouseDto>> GetOutStorehouseListAsync(GetStorehouseInput input);
        Task<List<StorehouseDto>> GetStorehouseAsync(GetStorehouseInput getStorehouseInput);
        Task<List<StorehouseDto>> GetStorehouseByCodeAsync(GetStorehouseInput input);

        /// <summary>
        /// A second delete-by-id alongside DeleteAsync with an identical signature.
        /// </summary>
        Task DeleteStorehouseAsync(Guid id);

        /// <summary>
        /// Takes only an id, so any parent data it changes is derived by the implementation.
        /// </summary>
        Task UpdateParentStorehouseAsync(Guid id);
        Task<List<StorehouseDto>> GetEnableOptimizationStorehouseByCodeAsync(GetStorehouseInput input);
        Task BatchUpdateChildStorehouseDataAsync(BatchUpdateChildStorehouseDataDto input);
        Task<List<StorehouseDto>> GetStorehouseForCodesAsync(GetStorehouseForCodesInput getStorehouseForCodesInput);
        /// <summary>
        /// Creates several storehouses from one CreateStorehousesInput and returns nothing.
        /// </summary>
        Task CreateManyStorehouseAsync(CreateStorehousesInput input);

        Task<List<StorehouseDto>> GetStorehouseForConditionAsync(GetStorehouseForConditionInput getStorehouseForConditionInput);
        Task<List<StorehouseDto>> GetStorehouseListAsync(GetWarehouseQueryInput input);
    }

}
