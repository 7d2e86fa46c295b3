/*
 * Declares the application-service contract for JsonCheckResult records. Next to CRUD by Guid id,
 * it has "last" queries, an entry point that takes an untyped body, and a file read by id that
 * returns a string.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.JsonCheckResults
{
    public interface IJsonCheckResultsAppService : IApplicationService
    {
        /// <summary>
        /// GetLastListAsync and GetLastAsync take the same GetJsonCheckResultsInput as
        /// GetListAsync; one returns a page, the other a single DTO.
        /// </summary>
        Task<PagedResultDto<JsonCheckResultDto>> GetLastListAsync(GetJsonCheckResultsInput input);
        Task<JsonCheckResultDto> GetLastAsync(GetJsonCheckResultsInput input);

        Task<PagedResultDto<JsonCheckResultDto>> GetListAsync(GetJsonCheckResultsInput input);

        Task<JsonCheckResultDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<JsonCheckResultDto> CreateAsync(JsonCheckResultCreateDto input);

        Task<JsonCheckResultDto> UpdateAsync(Guid id, JsonCheckResultUpdateDto input);
        /// <summary>
        /// Binds an untyped object from the request body and returns void, so callers get no Task
        /// to await.
        /// </summary>
        void JsonCheckResultAsync([FromBody]object jsonCheckInfo);
        /// <summary>
        /// Takes a file id rather than a result id and returns the content as a string.
        /// </summary>
        Task<string> GetJsonCheckResultFileAsync(Guid fileId);
    }
}
