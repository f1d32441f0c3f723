/*
 * Base for proxies that implement a contract type through Zenmeza.Reflection.RealProxy. Calls to
 * object members are handled on the proxy itself. Any other call is matched against the contract's
 * method list and turned into a MethodInvokeRequest addressed to the proxy's service name.
 * Subclasses decide how that request is delivered.
 */
namespace Zenmeza.Communication.EzCom {
	internal abstract class ServiceProxyBase : Zenmeza.Reflection.RealProxy {
		readonly EzComContractInfo contractInfo;
		readonly string serviceName;

		static readonly System.Type TypeOfObject = typeof(object);
		static readonly System.Reflection.MethodInfo GetTypeMethodInfo = TypeOfObject.GetMethod("GetType", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);

		protected ServiceProxyBase(EzComContractInfo contractInfo)
			: base(new System.Type[] { contractInfo.ContractType })
		{
			this.contractInfo = contractInfo;
			this.serviceName = contractInfo.DefaultServiceName;
		}

		protected ServiceProxyBase(EzComContractInfo contractInfo, string serviceName)
			: base(new System.Type[] { contractInfo.ContractType })
		{
			this.contractInfo = contractInfo;
			this.serviceName = serviceName;
		}

		protected override object Invoke(System.Reflection.MethodInfo method, object[] args) {
			if(TypeOfObject == method.DeclaringType) {
				// GetType reports the contract type instead of the proxy class.
				if(GetTypeMethodInfo == method) return contractInfo.ContractType;
				else {
					// Other object members, such as ToString or Equals, run on the proxy object
					// itself.
					return method.Invoke(this, args);
				}
			} else {
				System.Collections.ObjectModel.ReadOnlyCollection<EzComMethodInfo> methods = contractInfo.Methods;
				int methodsCount = methods.Count;
				// A linear search that compares MethodInfo objects, so its cost grows with the
				// number of contract methods.
				for(int i = 0; i < methodsCount; i++) {
					EzComMethodInfo m = methods[i];
					if(method != m.MethodInfo) continue;
					return Invoke(new MethodInvokeRequest(serviceName, m.MethodName, m.ParameterTypes, args));
				}
				// Reached for any method not found in contractInfo.Methods.
				throw new System.NotSupportedException("Вызванный метод не является методом облегченного коммуникационного взаимодействия.");
			}
		}

		protected abstract object Invoke(MethodInvokeRequest request);
	}
}
