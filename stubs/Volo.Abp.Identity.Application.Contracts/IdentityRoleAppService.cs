// Stand-in for Volo.Abp.Identity.Application.Contracts: the role service whose list the screens
// offer roles from (through the identity module's HTTP proxies).
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Volo.Abp.Identity
{
    public interface IIdentityRoleAppService : IApplicationService
    {
        Task<ListResultDto<IdentityRoleDto>> GetAllListAsync();
    }
}
