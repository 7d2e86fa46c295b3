/*
 * Declares the service contract for factory users: paged listing, reads with or without navigation
 * properties, Guid-keyed create, update and delete, a paged factory lookup, and a bulk add of
 * users.
 */
using System;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.FactoryUsers
{
    public interface IFactoryUsersAppService : IApplicationService
    {
        Task<PagedResultDto<FactoryUserWithNavigationPropertiesDto>> GetListAsync(GetFactoryUsersInput input);

        Task<FactoryUserWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<FactoryUserDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetFactoryLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<FactoryUserDto> CreateAsync(FactoryUserCreateDto input);

        Task<FactoryUserDto> UpdateAsync(Guid id, FactoryUserUpdateDto input);

        /// <summary>
        /// Returns a plain Task with no result, so a caller learns about failure only when awaiting
        /// the task throws.
        /// </summary>
        Task AddUsersAsync(AddUsersDto addUsersDto);
    }
}
