// Stand-in for Volo.Abp.Http.Client: the hook that authenticates each proxy request (the token of
// stubs/Volo.Abp.Http.Client.IdentityModel; none without it).
using System.Net.Http;
using System.Threading.Tasks;

namespace Volo.Abp.Http.Client.Authentication
{
    public interface IRemoteServiceHttpClientAuthenticator
    {
        Task Authenticate(RemoteServiceHttpClientAuthenticateContext context);
    }

    public class RemoteServiceHttpClientAuthenticateContext
    {
        public HttpClient Client { get; }

        public HttpRequestMessage Request { get; }

        public RemoteServiceConfiguration RemoteService { get; }

        public string RemoteServiceName { get; }

        public RemoteServiceHttpClientAuthenticateContext(HttpClient client, HttpRequestMessage request,
            RemoteServiceConfiguration remoteService, string remoteServiceName)
        {
            Client = client;
            Request = request;
            RemoteService = remoteService;
            RemoteServiceName = remoteServiceName;
        }
    }

    public class NullRemoteServiceHttpClientAuthenticator : IRemoteServiceHttpClientAuthenticator
    {
        public Task Authenticate(RemoteServiceHttpClientAuthenticateContext context)
        {
            return Task.CompletedTask;
        }
    }
}
