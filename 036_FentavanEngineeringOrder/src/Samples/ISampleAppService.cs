/*
 * Declares two parameterless reads that each return a SampleDto, one plain and one named for
 * authorized access.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.Samples
{
    public interface ISampleAppService : IApplicationService
    {
        Task<SampleDto> GetAsync();

        Task<SampleDto> GetAuthorizedAsync();
    }
}
