/*
 * Defines the quality type application service: a paged list in the WithNavigationProperties
 * shape, Guid-keyed CRUD on the plain DTO, and GetAppListAsync, an unpaged list.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.StandardOrderQualityTypes
{
    public interface IStandardOrderQualityTypesAppService : IApplicationService
    {
        Task<PagedResultDto<StandardOrderQualityTypeWithNavigationPropertiesDto>> GetListAsync(GetStandardOrderQualityTypesInput input);

        Task<StandardOrderQualityTypeDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<StandardOrderQualityTypeDto> CreateAsync(StandardOrderQualityTypeCreateDto input);

        Task<StandardOrderQualityTypeDto> UpdateAsync(Guid id, StandardOrderQualityTypeUpdateDto input);
    
        /// <summary>
        /// Shares GetStandardOrderQualityTypesInput with GetListAsync but returns plain DTOs with
        /// no total count.
        /// </summary>
        Task<List<StandardOrderQualityTypeDto>> GetAppListAsync(GetStandardOrderQualityTypesInput input);
    }
}
