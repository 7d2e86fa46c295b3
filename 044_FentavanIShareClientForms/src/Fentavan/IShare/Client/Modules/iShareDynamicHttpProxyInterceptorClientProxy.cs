using System;
using Volo.Abp.Http.Client.DynamicProxying;

namespace Fentavan.Optimization.Client.Extensions.Http
{
    /// <summary>
    /// The client proxy that iShareApiClientModule puts in place of ABP's for every proxied service
    /// interface; each app-service call of the program goes through it.
    /// </summary>
    public class iShareDynamicHttpProxyInterceptorClientProxy<TService> : DynamicHttpProxyInterceptorClientProxy<TService>
    {
        public iShareDynamicHttpProxyInterceptorClientProxy(IServiceProvider serviceProvider)
            : base(serviceProvider)
        {
        }
    }
}
