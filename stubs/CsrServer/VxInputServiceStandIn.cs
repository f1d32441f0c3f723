// Plain stand-in for the registration server's IVxInputService (a contract served by another program, which is not
// here). It answers the calls the client's edit forms make: the FIAS address processor it was given, the current user
// (the one running the program), new identifiers; the registers it would search (legal entities, sole traders,
// branches, notaries, persons, tax offices by address) are not here, so every such search finds nothing. Any other
// request reports that there is no registration server.
using System;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using CommonTaxServices.Classifiers.FIAS;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.SharedTypes;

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
            object ret;
            switch (call.MethodName)
            {
                case nameof(IVxInputService.GetFiasProcessor):
                    ret = fias;
                    break;
                case nameof(IVxInputService.GetCurrentUser):
                case nameof(IVxInputService.GetCurrentUserWithKodIfns):
                    ret = new UserInformation { FIO = Environment.UserName, TaxOrgan = new TaxOrgan() };
                    break;
                case nameof(IVxInputService.GetUUID):
                    ret = Guid.NewGuid().ToString();
                    break;
                // searches in the registers: an object that isn't there is null, a list of found ones is empty
                case nameof(IVxInputService.GetUL):
                case nameof(IVxInputService.GetIP):
                case nameof(IVxInputService.GetFP):
                    ret = null;
                    break;
                case nameof(IVxInputService.GetULByOGRN):
                case nameof(IVxInputService.GetULByINN):
                case nameof(IVxInputService.GetIPByOGRN):
                case nameof(IVxInputService.GetNotary):
                case nameof(IVxInputService.GetFLDataByINNPasp):
                case nameof(IVxInputService.GetSounListByKladr):
                    ret = Activator.CreateInstance(((System.Reflection.MethodInfo)call.MethodBase).ReturnType);
                    break;
                default:
                    return new ReturnMessage(new NotSupportedException("Нет сервера регистрации: " + call.MethodName), call);
            }
            return new ReturnMessage(ret, null, 0, call.LogicalCallContext, call);
        }
    }
}
