/*
 * CRUD contract for optimized part rows: paged filtered listing, fetch by Guid id, create, update
 * and delete.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.CSVOptimizeParts
{
    public interface ICSVOptimizePartsAppService : IApplicationService
    {
        Task<PagedResultDto<CSVOptimizePartDto>> GetListAsync(GetCSVOptimizePartsInput input);

        Task<CSVOptimizePartDto> GetAsync(Guid id);

        /// <summary>
        /// Deletes a single row by id and returns no result.
        /// </summary>
        Task DeleteAsync(Guid id);

        Task<CSVOptimizePartDto> CreateAsync(CSVOptimizePartCreateDto input);

        Task<CSVOptimizePartDto> UpdateAsync(
            Guid id, 
            CSVOptimizePartUpdateDto input
        );
    }
}
