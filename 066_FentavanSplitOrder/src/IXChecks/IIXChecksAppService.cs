/*
 * Declares the check engine contract. It covers CRUD, versioning, saves, running checks against an
 * order, distance calculation and file storage. Loosely shaped data travels as Newtonsoft JArray,
 * and orders are identified by string ids rather than Guids.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.IXChecks
{
    public interface IIXChecksAppService : IApplicationService
    {
        Task<PagedResultDto<IXCheckDto>> GetListAsync(GetIXChecksInput input);

        Task<IXCheckDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<IXCheckDto> CreateAsync(IXCheckCreateDto input);

        Task<IXCheckDto> UpdateAsync(Guid id, IXCheckUpdateDto input);

        /// <summary>
        /// Returns a bare int with no arguments, so the version is whatever the implementation's
        /// own state holds.
        /// </summary>
        Task<int> GetVersion();

        Task<IXCheckDto> SaveAsync(IXCheckDto input);

        /// <summary>
        /// The items arrive as an untyped JArray, so the contract does no schema checking; the type
        /// string goes along with them.
        /// </summary>
        Task BatchSave(string type, JArray jArray);

        /// <summary>
        /// checkId is optional; leaving it out passes default(Guid?), which is null.
        /// </summary>
        Task<IXCheckViewDto> CheckAsync(string orderId, bool returnResult, Guid? checkId = default);

        Task RefreshExtendErrorList(string orderId);

        Task<JArray> GetClassProperties();

        /// <summary>
        /// Takes typed part DTOs but returns an untyped JArray.
        /// </summary>
        Task<JArray> CalcAllDistance(List<IXCheckModelPartDto> parts);
        Task<IXCheckViewDto> TempShowModelAsync(string orderId);
        /// <summary>
        /// The whole file arrives as one byte array, so its full size is in memory before the call.
        /// </summary>
        Task SaveFileAsync(string fileId, byte[] bytes);
        Task DeleteFileAsync(string fileId);
        Task SplitOrderBusinessEventsAsync(string orderId);
    }
}
