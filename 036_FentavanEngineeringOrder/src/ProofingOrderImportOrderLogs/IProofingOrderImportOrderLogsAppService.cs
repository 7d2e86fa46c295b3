/*
 * Declares the application-service contract for proofing order import order logs: paged listing,
 * plus get, create, update and delete by Guid id. Create and update return the stored log DTO.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;
namespace Fentavan.EngineeringOrder.ProofingOrderImportOrderLogs
{
    public interface IProofingOrderImportOrderLogsAppService : IApplicationService
    {
        Task<PagedResultDto<ProofingOrderImportOrderLogDto>> GetListAsync(GetProofingOrderImportOrderLogsInput input);

        Task<ProofingOrderImportOrderLogDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ProofingOrderImportOrderLogDto> CreateAsync(ProofingOrderImportOrderLogCreateDto input);

        Task<ProofingOrderImportOrderLogDto> UpdateAsync(Guid id, ProofingOrderImportOrderLogUpdateDto input);
    }
}
