/*
 * Declares CRUD for dealer bills keyed by Guid, with two read shapes: a plain DealerBillDto and
 * one carrying navigation properties. A paged Guid lookup, driven by the shared LookupRequestDto,
 * serves dealer selection.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SalesOrder.DealerBills
{
    public interface IDealerBillsAppService : IApplicationService
    {
        Task<PagedResultDto<DealerBillWithNavigationPropertiesDto>> GetListAsync(GetDealerBillsInput input);

        Task<DealerBillWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<DealerBillDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid>>> GetDealerLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<DealerBillDto> CreateAsync(DealerBillCreateDto input);

        Task<DealerBillDto> UpdateAsync(Guid id, DealerBillUpdateDto input);
    }
}
