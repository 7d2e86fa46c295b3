/*
 * Declares CRUD over check results keyed by Guid id, plus a read that returns a string for a given
 * file id.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.IXCheckResults
{
    public interface IIXCheckResultsAppService : IApplicationService
    {
        Task<PagedResultDto<IXCheckResultDto>> GetListAsync(GetIXCheckResultsInput input);

        Task<IXCheckResultDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<IXCheckResultDto> CreateAsync(IXCheckResultCreateDto input);

        Task<IXCheckResultDto> UpdateAsync(Guid id, IXCheckResultUpdateDto input);
        /// <summary>
        /// Returns a string rather than a stream, unlike the IRemoteStreamContent downloads in
        /// other contracts here.
        /// </summary>
        Task<string> GetIxCheckResultFileAsync(Guid fileId);
    }
}
