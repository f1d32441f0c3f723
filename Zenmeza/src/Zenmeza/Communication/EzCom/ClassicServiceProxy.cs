/*
 * Implements a contract as a proxy that sends each call through an IClassicServiceInvoker and
 * waits for the result. A successful result hands its return value back to the caller.
 */
namespace Zenmeza.Communication.EzCom {
	internal sealed class ClassicServiceProxy : ServiceProxyBase {
		readonly IClassicServiceInvoker invoker;

		public ClassicServiceProxy(EzComContractInfo contractInfo, IClassicServiceInvoker invoker)
			: base(contractInfo)
		{
			if(invoker == null) throw new System.ArgumentNullException("invoker");
			this.invoker = invoker;
		}

		public ClassicServiceProxy(EzComContractInfo contractInfo, string serviceName, IClassicServiceInvoker invoker)
			: base(contractInfo, serviceName)
		{
			if(invoker == null) throw new System.ArgumentNullException("invoker");
			this.invoker = invoker;
		}

		protected override object Invoke(MethodInvokeRequest request) {
			MethodInvokeResult result = invoker.Invoke(request);
			// Any code other than Success never returns a value; the exception built from the
			// result is thrown at the caller's contract call.
			if(result.Code == MethodInvokeResultCode.Success) return result.ReturnValue;
			else throw result.ToException();
		}
	}
}
