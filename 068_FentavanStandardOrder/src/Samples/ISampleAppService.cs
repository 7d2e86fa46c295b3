/*
 * Declares two parameterless reads, GetAsync and GetAuthorizedAsync, each returning a SampleDto.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.Samples
{
    public interface ISampleAppService : IApplicationService
    {
        Task<SampleDto> GetAsync();

        Task<SampleDto> GetAuthorizedAsync();
    }
}
