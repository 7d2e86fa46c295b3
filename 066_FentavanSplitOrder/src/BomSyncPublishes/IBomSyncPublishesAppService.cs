/*
 * Declares the standard contract for BomSyncPublish records: a paged list filtered by
 * GetBomSyncPublishesInput, plus get, create, update and delete, with every single-record call
 * keyed by a Guid.
 */
using System;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;
using System.Threading.Tasks;


namespace Fentavan.SplitOrder.BomSyncPublishes
{
    public interface IBomSyncPublishesAppService : IApplicationService
    {
        Task<PagedResultDto<BomSyncPublishDto>> GetListAsync(GetBomSyncPublishesInput input);

        Task<BomSyncPublishDto> GetAsync(System.Guid id);

        Task DeleteAsync(System.Guid id);

        Task<BomSyncPublishDto> CreateAsync(BomSyncPublishCreateDto input);

        Task<BomSyncPublishDto> UpdateAsync(
            System.Guid id,
            BomSyncPublishUpdateDto input
        );
    }
}
