/*
 * Declares a tenant service whose check takes no arguments and returns a TenantNotificationDto.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Fentavan.iShare.Tenants;

public interface ITenantExtendAppService: IApplicationService
{
    Task<TenantNotificationDto> CheckTenantEndDateAsync();
}
