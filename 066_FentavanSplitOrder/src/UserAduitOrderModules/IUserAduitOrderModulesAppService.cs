/*
 * Declares the service contract for user audit order module records: a paged list filtered by
 * GetUserAduitOrderModulesInput, fetch by Guid, create, update by id, and delete.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.UserAduitOrderModules
{
    public interface IUserAduitOrderModulesAppService : IApplicationService
    {
        Task<PagedResultDto<UserAduitOrderModuleDto>> GetListAsync(GetUserAduitOrderModulesInput input);

        Task<UserAduitOrderModuleDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<UserAduitOrderModuleDto> CreateAsync(UserAduitOrderModuleCreateDto input);

        Task<UserAduitOrderModuleDto> UpdateAsync(Guid id, UserAduitOrderModuleUpdateDto input);
    }
}
