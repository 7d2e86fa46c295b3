/*
 * Declares plain CRUD for proofing-order status records: a paged list filtered by
 * GetProofingOrderStatussInput, get and delete by Guid, and create and update that each return the
 * resulting status DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.ProofingOrderStatuss
{
    public interface IProofingOrderStatussAppService : IApplicationService
    {
        Task<PagedResultDto<ProofingOrderStatusDto>> GetListAsync(GetProofingOrderStatussInput input);

        Task<ProofingOrderStatusDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ProofingOrderStatusDto> CreateAsync(ProofingOrderStatusCreateDto input);

        Task<ProofingOrderStatusDto> UpdateAsync(Guid id, ProofingOrderStatusUpdateDto input);
    }
}
