/*
 * Declares the application-service contract for JsonCheckResultDetail records. It offers paged
 * reads with navigation properties, single reads, a lookup over JsonCheckResult entries, and both
 * single and list-based inserts beside update and delete.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.JsonCheckResultDetails
{
    public interface IJsonCheckResultDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<JsonCheckResultDetailWithNavigationPropertiesDto>> GetListAsync(GetJsonCheckResultDetailsInput input);

        Task<JsonCheckResultDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<JsonCheckResultDetailDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup entries use nullable Guid keys and come back as a paged result.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetJsonCheckResultLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<JsonCheckResultDetailDto> CreateAsync(JsonCheckResultDetailCreateDto input);
        /// <summary>
        /// Accepts a whole list of create DTOs in one call and returns nothing, unlike CreateAsync,
        /// which hands back the created DTO.
        /// </summary>
        Task InsertManyAsync(List<JsonCheckResultDetailCreateDto> inputs);
        Task<JsonCheckResultDetailDto> UpdateAsync(Guid id, JsonCheckResultDetailUpdateDto input);
    }
}
