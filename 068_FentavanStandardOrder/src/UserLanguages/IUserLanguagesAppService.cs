/*
 * Declares Guid-keyed CRUD and paged listing for user language records, plus a bulk create.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.UserLanguages
{
    public interface IUserLanguagesAppService : IApplicationService
    {
        Task<PagedResultDto<UserLanguageDto>> GetListAsync(GetUserLanguagesInput input);

        Task<UserLanguageDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<UserLanguageDto> CreateAsync(UserLanguageCreateDto input);

        Task<UserLanguageDto> UpdateAsync(Guid id, UserLanguageUpdateDto input);

        /// <summary>
        /// Takes already-built UserLanguageDto items rather than create DTOs and returns nothing,
        /// so callers get no created records back.
        /// </summary>
        Task CreateUserLanguageListAsync(List<UserLanguageDto> dtos);
    }
}
