/*
 * Contract for small-kind materiel records with the usual ABP application-service shape: a paged
 * list, a fetch, create, update and delete, all keyed by Guid.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Warehouse.MaterielSmallKind
{
    public interface IMaterielSmallKindAppService : IApplicationService
    {
        Task<PagedResultDto<MaterielSmallKindDto>> GetListAsnyc(GetMaterielSmallKindInput getMaterielSmallKindInput);
        Task<MaterielSmallKindDto> GetAsync(Guid Id);
        /// <summary>
        /// Create and update return no DTO, so the stored record is seen only by fetching it
        /// afterwards.
        /// </summary>
        Task CreateAsync(MaterielSmallKindCreateDto materielSmallKindCreateDto);
        Task UpdateAsync(Guid Id, MaterielSmallKindUpdateDto materielSmallKindUpdateDto);
        Task DeleteAsync(Guid id);
    }
}
