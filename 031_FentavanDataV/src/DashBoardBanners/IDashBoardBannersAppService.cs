/*
 * Contract for banner create, read, update and delete, keyed by Guid. It offers a paged,
 * filterable list, a get by id, and delete, create and update. Every call except delete returns
 * the banner DTO.
 */
using System;
using Fentavan.DataV.DashboardNewsTypes;
using Fentavan.Utility.Dto.Shared;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.DataV.DashBoardBanners
{
    public interface IDashBoardBannersAppService : IApplicationService
    {
        Task<PagedResultDto<DashBoardBannerDto>> GetListAsync(GetDashBoardBannersInput input);

        Task<DashBoardBannerDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<DashBoardBannerDto> CreateAsync(DashBoardBannerCreateDto input);

        /// <summary>
        /// The id comes as its own argument because the update DTO carries no id.
        /// </summary>
        Task<DashBoardBannerDto> UpdateAsync(Guid id, DashBoardBannerUpdateDto input);
    }
}
