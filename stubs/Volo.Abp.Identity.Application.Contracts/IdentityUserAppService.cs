// Stand-in for Volo.Abp.Identity.Application.Contracts: the user service whose list the delivery and
// after-sales screens offer handlers and drivers from (through the identity module's HTTP proxies).
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Volo.Abp.Identity
{
    public interface IIdentityUserAppService : IApplicationService
    {
        Task<PagedResultDto<IdentityUserDto>> GetListAsync(GetIdentityUsersInput input);
    }
}
