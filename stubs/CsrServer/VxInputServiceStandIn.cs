// Plain stand-in for the registration server's IVxInputService (a contract served by another program, which is not
// here): the client's edit controls get the FIAS address processor from it; every other request reports that
// there is no registration server.
using System;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using CommonTaxServices.Classifiers.FIAS;
using Ixrivo.Lorrara.Csr.CommunicationContract;

namespace CsrServer
{
    public class VxInputServiceStandIn : RealProxy
    {
        readonly IFiasProcessor2 fias;

        VxInputServiceStandIn(IFiasProcessor2 fias) : base(typeof(IVxInputService)) { this.fias = fias; }

        /// <summary>An IVxInputService whose GetFiasProcessor returns fias.</summary>
        public static IVxInputService Create(IFiasProcessor2 fias) => (IVxInputService)new VxInputServiceStandIn(fias).GetTransparentProxy();

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            if (call.MethodName == nameof(IVxInputService.GetFiasProcessor))
                return new ReturnMessage(fias, null, 0, call.LogicalCallContext, call);
            return new ReturnMessage(new NotSupportedException("Нет сервера регистрации: " + call.MethodName), call);
        }
    }
}
