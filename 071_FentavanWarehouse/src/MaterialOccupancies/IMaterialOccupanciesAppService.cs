/*
 * Declares Guid-keyed CRUD for material occupancy records, plus an order-based query, a batch
 * create and a query joined with navigation properties whose orderid defaults to null.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using System.Linq.Dynamic.Core;

namespace Fentavan.Warehouse.MaterialOccupancies
{
    public interface IMaterialOccupanciesAppService : IApplicationService
    {
        Task<PagedResultDto<MaterialOccupancyDto>> GetListAsync(GetMaterialOccupanciesInput input);

        Task<MaterialOccupancyDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MaterialOccupancyDto> CreateAsync(MaterialOccupancyCreateDto input);

        Task<MaterialOccupancyDto> UpdateAsync(Guid id, MaterialOccupancyUpdateDto input);

        /// <summary>
        /// Unpaged list per order that reuses GetMaterialOccupanciesInput, the paged query's input
        /// type.
        /// </summary>
        Task<List<MaterialOccupancyDto>> GetMaterialOccupanciesForOrderIdAsync(GetMaterialOccupanciesInput input);

        /// <summary>
        /// 批量出库单插叙库存锁定记录
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task BatchCreateAsync(BatchMaterialOccupancyDto input);

        /// <summary>
        /// 查询物料库存占用记录以及物料库存记录
        /// </summary>
        /// <returns></returns>
        Task<List<MaterialOccupancyWithNavigationPropertiesDto>> GetMaterialOccupancyWithNavigationPropertiesAsync(string orderid = null);
    }
}
