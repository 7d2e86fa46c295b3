/*
 * Declares the application-service contract for proofing order extends: paged listing, plus get,
 * create, update and delete by Guid id. Create and update return the resulting DTO.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;
namespace Fentavan.EngineeringOrder.ProofingOrderExtends
{
    public interface IProofingOrderExtendsAppService : IApplicationService
    {
        Task<PagedResultDto<ProofingOrderExtendDto>> GetListAsync(GetProofingOrderExtendsInput input);

        Task<ProofingOrderExtendDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ProofingOrderExtendDto> CreateAsync(ProofingOrderExtendCreateDto input);

        Task<ProofingOrderExtendDto> UpdateAsync(Guid id, ProofingOrderExtendUpdateDto input);
    }
}
