// Stand-in for Volo.Abp.Http.Client: the client proxy that the interceptor of TService calls; the
// program may replace the open generic type with its own subclass.
using System;
using System.Reflection;
using System.Threading.Tasks;
using Volo.Abp.Http.Client.ClientProxying;

namespace Volo.Abp.Http.Client.DynamicProxying
{
    public class DynamicHttpProxyInterceptorClientProxy<TService> : ClientProxyBase<TService>
    {
        public DynamicHttpProxyInterceptorClientProxy(IServiceProvider serviceProvider)
            : base(serviceProvider)
        {
        }

        public virtual async Task<T> CallRequestAsync<T>(MethodInfo method, object[] arguments)
        {
            return (T)await RequestAsync(method, arguments, typeof(T)).ConfigureAwait(false);
        }

        public virtual Task CallRequestAsync(MethodInfo method, object[] arguments)
        {
            return RequestAsync(method, arguments, typeof(void));
        }
    }
}
