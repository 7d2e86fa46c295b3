/*
 * Declares the application-service contract for saw picture browse records, using the same
 * Guid-keyed shape as its sibling services: a paged list, a single lookup, create, update, and a
 * delete that returns no value.
 */
using System;
using System.Threading.Tasks;
using Fentavan.Optimization;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.CSVOptimizeSawPictureBrowses
{
    public interface ICSVOptimizeSawPictureBrowsesAppService :
        IApplicationService
    {
        Task<PagedResultDto<CSVOptimizeSawPictureBrowseDto>> GetListAsync(GetCSVOptimizeSawPictureBrowsesInput input);

        Task<CSVOptimizeSawPictureBrowseDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<CSVOptimizeSawPictureBrowseDto> CreateAsync(CSVOptimizeSawPictureBrowseCreateDto input);

        Task<CSVOptimizeSawPictureBrowseDto> UpdateAsync(Guid id, CSVOptimizeSawPictureBrowseUpdateDto input);
    }
}
