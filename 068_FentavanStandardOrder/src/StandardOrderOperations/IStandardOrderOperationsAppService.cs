/*
 * Defines the operation application service: Guid-keyed CRUD, a paged list in the
 * WithNavigationProperties shape, a workshop lookup, an import, several unpaged lists and a count
 * per language code.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.StandardOrderOperations
{
    public interface IStandardOrderOperationsAppService : IApplicationService
    {
        Task<PagedResultDto<StandardOrderOperationWithNavigationPropertiesDto>> GetListAsync(GetStandardOrderOperationsInput input);

        Task<StandardOrderOperationWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<StandardOrderOperationDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardOrderWorkShopLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<StandardOrderOperationDto> CreateAsync(StandardOrderOperationCreateDto input);

        Task<StandardOrderOperationDto> UpdateAsync(Guid id, StandardOrderOperationUpdateDto input);

        /// <summary>
        /// Shares GetStandardOrderOperationsInput with GetListAsync but returns plain DTOs as an
        /// unpaged List.
        /// </summary>
        Task<List<StandardOrderOperationDto>> GetStandardOrderOperationListAsync(GetStandardOrderOperationsInput input);

        Task ImportAsync(StandardOrderOperationImportDto input);

        /// <summary>
        /// Takes a language code, while GetAllAsync below takes no input at all.
        /// </summary>
        Task<List<StandardOrderOperationDto>> GetAllStandardOrderOperationsWithMultilingualAsync(string languageCode);

        Task<List<StandardOrderOperationDto>> GetAllAsync();

        /// <summary>
        /// Returns a long count chosen only by a language code.
        /// </summary>
        Task<long> GetTotalCount(string languageCode);
    }
}
