/*
 * Declares reading and saving system configuration by group name, where saving reports success as
 * a bool.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.SysSettings
{
    public interface ISystemConfigAppService : IApplicationService
    {
        Task<SystemConfigDto> GetListAsync(string groupName);
        Task<bool> SaveListAsync(List<SystemConfigDto> input, string groupName);
    }
}
