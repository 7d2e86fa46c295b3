/*
 * Declares CRUD for information bars plus two bulk operations. BulkClearAsync takes no arguments,
 * and BlukInsertAsync takes full information bar DTOs rather than create DTOs.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.InformationBars
{
    public interface IInformationBarsAppService : IApplicationService
    {
        Task<PagedResultDto<InformationBarDto>> GetListAsync(GetInformationBarsInput input);

        Task<InformationBarDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<InformationBarDto> CreateAsync(InformationBarCreateDto input);

        Task<InformationBarDto> UpdateAsync(Guid id, InformationBarUpdateDto input);

        Task BulkClearAsync();
        Task BlukInsertAsync(List<InformationBarDto> inputs);
    }
}
