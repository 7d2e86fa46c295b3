/*
 * Contract for news CRUD. The list call and GetWithNavigationPropertiesAsync return each news item
 * with its type. Plain get, create and update return the item alone.
 */
using System;
using Fentavan.DataV.DashBoardNewsTypes;
using Fentavan.Utility.Dto.Shared;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.DataV.DashBoardNewss
{
    public interface IDashBoardNewssAppService : IApplicationService
    {
        Task<PagedResultDto<DashBoardNewsWithNavigationPropertiesDto>> GetListAsync(GetDashBoardNewssInput input);

        Task<DashBoardNewsWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<DashBoardNewsDto> GetAsync(Guid id);

        /// <summary>
        /// Pages news types as LookupDto entries with nullable Guid ids, for choosing a news item's
        /// type.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetDashBoardNewsTypeLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<DashBoardNewsDto> CreateAsync(DashBoardNewsCreateDto input);

        Task<DashBoardNewsDto> UpdateAsync(Guid id, DashBoardNewsUpdateDto input);

    }
}
