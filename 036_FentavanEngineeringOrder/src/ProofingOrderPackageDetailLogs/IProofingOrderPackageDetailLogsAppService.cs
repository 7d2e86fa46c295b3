/*
 * Declares the application-service contract for proofing order package detail logs: paged listing,
 * plus get, create, update and delete by Guid id. Create and update return the resulting log DTO,
 * and delete returns a bare Task.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;
namespace Fentavan.EngineeringOrder.ProofingOrderPackageDetailLogs
{
    public interface IProofingOrderPackageDetailLogsAppService : IApplicationService
    {
        Task<PagedResultDto<ProofingOrderPackageDetailLogDto>> GetListAsync(GetProofingOrderPackageDetailLogsInput input);

        Task<ProofingOrderPackageDetailLogDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ProofingOrderPackageDetailLogDto> CreateAsync(ProofingOrderPackageDetailLogCreateDto input);

        Task<ProofingOrderPackageDetailLogDto> UpdateAsync(Guid id, ProofingOrderPackageDetailLogUpdateDto input);
    }
}
