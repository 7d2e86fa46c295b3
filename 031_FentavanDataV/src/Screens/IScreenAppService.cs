/*
 * Declares the asynchronous contract for managing screens. Listing and one read return each screen
 * with its navigation properties. A paged lookup returns project entries that can be offered when
 * choosing a screen's project.
 */
using Fentavan.DataV.Screens;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.DataV.Screens
{
    public interface IScreenAppService :
        IApplicationService
    {
        Task<PagedResultDto<ScreenWithNavigationPropertiesDto>> GetListAsync(GetScreensInput input);

        Task<ScreenWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        /// <summary>
        /// Unlike GetWithNavigationPropertiesAsync, this returns only the screen's own DTO.
        /// </summary>
        Task<ScreenDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetProjectLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ScreenDto> CreateAsync(ScreenCreateDto input);

        Task<ScreenDto> UpdateAsync(Guid id, ScreenUpdateDto input);
    }
}
