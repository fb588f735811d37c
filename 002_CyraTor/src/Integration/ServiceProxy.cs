using Castle.DynamicProxy;
using CyraTor.Models;
using System;
using System.Net.Http;

namespace CyraTor.Integration
{
    /// <summary>
    /// Generates an implementation of a service interface (IBaseService&lt;T&gt;) whose calls become
    /// REST requests on one endpoint: Get() is GET endpoint, Get(key) GET endpoint/key and
    /// Save(items) POST endpoint with the items, the calls BaseService hands to it. The address,
    /// token, practice and client are read when each call is made.
    /// </summary>
    public static class ServiceProxy
    {
        private static readonly ProxyGenerator generator = new ProxyGenerator();

        public static TInterface Generate<TInterface>(AuthenticationContext authenticationContext, string endPoint) where TInterface : class
        {
            return generator.CreateInterfaceProxyWithoutTarget<TInterface>(new EndPointInterceptor(authenticationContext, endPoint));
        }

        private class EndPointInterceptor : IInterceptor
        {
            private readonly AuthenticationContext authenticationContext;
            private readonly string endPoint;

            public EndPointInterceptor(AuthenticationContext authenticationContext, string endPoint)
            {
                this.authenticationContext = authenticationContext;
                this.endPoint = endPoint;
            }

            public void Intercept(IInvocation invocation)
            {
                HttpMethod method;
                string path = endPoint;
                object body = null;
                switch (invocation.Method.Name)
                {
                    case "Get":
                        method = HttpMethod.Get;
                        if (invocation.Arguments.Length == 1)
                            path += "/" + invocation.Arguments[0];
                        break;
                    case "Save":
                        method = HttpMethod.Post;
                        body = invocation.Arguments[0];
                        break;
                    default:
                        throw new NotSupportedException(invocation.Method.Name);
                }

                var client = new RestClient()
                {
                    BaseAddress = ServiceConfiguration.Instance.BaseAddress,
                    Token = authenticationContext.Access_Token,
                    PracticeId = authenticationContext.PracticeId,
                    ClientId = authenticationContext.ClientId
                };
                // Every method returns Task<X>; the request is read as X.
                Type resultType = invocation.Method.ReturnType.GetGenericArguments()[0];
                invocation.ReturnValue = typeof(RestClient).GetMethod(nameof(RestClient.SendAsync))
                    .MakeGenericMethod(resultType)
                    .Invoke(client, new object[] { method, path, body });
            }
        }
    }
}
