/*
 * Implements a contract as a proxy that hands each call to an IPushServiceInvoker and gets no
 * result back.
 */
namespace Zenmeza.Communication.EzCom {
	internal sealed class PushServiceProxy : ServiceProxyBase {
		readonly IPushServiceInvoker invoker;

		public PushServiceProxy(EzComContractInfo contractInfo, IPushServiceInvoker invoker)
			: base(contractInfo)
		{
			if(invoker == null) throw new System.ArgumentNullException("invoker");
			this.invoker = invoker;
		}

		public PushServiceProxy(EzComContractInfo contractInfo, string serviceName, IPushServiceInvoker invoker)
			: base(contractInfo, serviceName)
		{
			if(invoker == null) throw new System.ArgumentNullException("invoker");
			this.invoker = invoker;
		}

		protected override object Invoke(MethodInvokeRequest request) {
			invoker.Invoke(request);
			// Null is returned whatever return type the contract method declares.
			return null;
		}
	}
}
