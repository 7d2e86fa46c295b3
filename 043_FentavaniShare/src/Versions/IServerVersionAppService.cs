/*
 * Exposes a single parameterless application-service call that returns a string.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Fentavan.iShare.Versions;

public interface IServerVersionAppService: IApplicationService
{
    //获取服务端版本
    Task<string> GetServerVersionAsync();
}
