/*
 * Declares the application-service contract for big-kind materiel records: paged querying, a
 * single fetch by Guid, create, update and delete, plus an unpaged list filtered by an item type
 * string.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Warehouse.MaterielBigKind
{
    public interface IMaterielBigKindAppService:IApplicationService
    {
        Task<PagedResultDto<MaterielBigKindDto>> GetListAsync(GetMaterielBigKindInput getMaterielBigKindInput);
        Task<MaterielBigKindDto> GetAsync(Guid id);
        Task CreateAsync(MaterielBigKindCreateDto materielBigKindCreateDto);
        /// <summary>
        /// Create and update return a bare Task, so a caller that needs the stored values must read
        /// them back with GetAsync.
        /// </summary>
        Task UpdateAsync(Guid Id, MaterielBigKindUpdateDto materielBigKindUpdateDto);
        Task DeleteAsync(Guid Id);
        /// <summary>
        /// Returns a plain list rather than a PagedResultDto, so no total count comes back, and the
        /// itemtype string is the only filter the signature takes.
        /// </summary>
        Task<List<MaterielBigKindDto>> GetMaterielBigKindsAsync(string itemtype);
    }
}
