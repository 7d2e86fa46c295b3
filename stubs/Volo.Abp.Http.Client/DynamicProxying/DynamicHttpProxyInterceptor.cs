// Stand-in for Volo.Abp.Http.Client: the Castle.Core interceptor of an app-service proxy; it hands
// each call to DynamicHttpProxyInterceptorClientProxy<TService> as resolved from the container, so a
// replacement registered by the program is used.
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Castle.DynamicProxy;

namespace Volo.Abp.Http.Client.DynamicProxying
{
    public class DynamicHttpProxyInterceptor<TService> : IInterceptor
    {
        private static readonly MethodInfo CallRequestOfT = typeof(DynamicHttpProxyInterceptorClientProxy<TService>)
            .GetMethods().Single(m => m.Name == "CallRequestAsync" && m.IsGenericMethodDefinition);

        protected DynamicHttpProxyInterceptorClientProxy<TService> ClientProxy { get; }

        public DynamicHttpProxyInterceptor(DynamicHttpProxyInterceptorClientProxy<TService> clientProxy)
        {
            ClientProxy = clientProxy;
        }

        public void Intercept(IInvocation invocation)
        {
            var method = invocation.GetConcreteMethod();
            var returnType = method.ReturnType;
            if (returnType == typeof(Task))
            {
                invocation.ReturnValue = ClientProxy.CallRequestAsync(method, invocation.Arguments);
            }
            else if (returnType.IsGenericType && returnType.GetGenericTypeDefinition() == typeof(Task<>))
            {
                invocation.ReturnValue = CallRequestOfT.MakeGenericMethod(returnType.GenericTypeArguments[0])
                    .Invoke(ClientProxy, new object[] { method, invocation.Arguments });
            }
            else
            {
                // A synchronous method blocks; the client proxy does not come back to the caller's thread.
                invocation.ReturnValue = ClientProxy.RequestAsync(method, invocation.Arguments, returnType).GetAwaiter().GetResult();
            }
        }
    }
}
