/*
 * Declares two parameterless async reads, GetAsync and GetAuthorizedAsync, each returning a
 * SampleDto.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Fentavan.CustomizeProject.Samples
{
    public interface ISampleAppService : IApplicationService
    {
        Task<SampleDto> GetAsync();

        Task<SampleDto> GetAuthorizedAsync();
    }
}
