/*
 * A transient service that asynchronously removes the access token for a given ABP
 * IdentityClientConfiguration.
 */
using Microsoft.Extensions.Configuration;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.IdentityModel;

namespace Fentavan.iShare.Client.Authentications
{
    public interface IIdentityModelTokenClearService:ITransientDependency
    {
        Task RemoveAccessTokenAsync(IdentityClientConfiguration configuration);
    }
}
