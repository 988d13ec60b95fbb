using System;
using System.Configuration;
using System.Net;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace ELDATRA.DC.INV.CL.Common
{
    /// <summary>
    /// Base of the clients of the remote services: each call of an interface made by CreateProxy
    /// is sent as a Hessian 1.0 call by HTTP POST to the service's address, the base address of the
    /// appSettings entry "HSNServiceUrl" followed by the service name.
    /// </summary>
    public class HSNProxy
    {
        private const string UrlSetting = "HSNServiceUrl";

        private readonly string serviceName;

        public HSNProxy(string serviceName)
        {
            this.serviceName = serviceName;
        }

        /// <summary>
        /// An object implementing interfaceType whose calls go to the service.
        /// </summary>
        public object CreateProxy(Type interfaceType)
        {
            string url = ConfigurationManager.AppSettings[UrlSetting] + serviceName;
            return new HessianCallProxy(interfaceType, url).GetTransparentProxy();
        }

        private class HessianCallProxy : RealProxy
        {
            private readonly string url;

            public HessianCallProxy(Type interfaceType, string url)
                : base(interfaceType)
            {
                this.url = url;
            }

            public override IMessage Invoke(IMessage msg)
            {
                IMethodCallMessage call = (IMethodCallMessage)msg;
                try
                {
                    byte[] request = HessianWriter.Call(call.MethodName, call.Args);
                    byte[] reply;
                    using (WebClient client = new WebClient())
                    {
                        client.Headers[HttpRequestHeader.ContentType] = "application/x-hessian";
                        reply = client.UploadData(url, "POST", request);
                    }
                    Type returnType = ((MethodInfo)call.MethodBase).ReturnType;
                    object result = new HessianReader(reply).ReadReply(returnType);
                    return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
                }
                catch (Exception e)
                {
                    return new ReturnMessage(e, call);
                }
            }
        }
    }
}
