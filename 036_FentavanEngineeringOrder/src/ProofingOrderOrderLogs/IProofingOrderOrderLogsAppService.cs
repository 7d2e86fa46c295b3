/*
 * Declares the application-service contract for proofing order order logs: paged listing, plus
 * get, create, update and delete by Guid id. Create and update return the resulting log DTO.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;
namespace Fentavan.EngineeringOrder.ProofingOrderOrderLogs
{
    public interface IProofingOrderOrderLogsAppService : IApplicationService
    {
        Task<PagedResultDto<ProofingOrderOrderLogDto>> GetListAsync(GetProofingOrderOrderLogsInput input);

        Task<ProofingOrderOrderLogDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ProofingOrderOrderLogDto> CreateAsync(ProofingOrderOrderLogCreateDto input);

        Task<ProofingOrderOrderLogDto> UpdateAsync(Guid id, ProofingOrderOrderLogUpdateDto input);
    }
}
