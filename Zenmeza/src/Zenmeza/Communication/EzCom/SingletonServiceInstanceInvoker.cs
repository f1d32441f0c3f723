/*
 * Service-instance provider that gives every call the one object supplied at construction.
 */
namespace Zenmeza.Communication.EzCom {
	internal sealed class SingletonServiceInstanceInvoker : ServiceInstanceInvoker {
		readonly object singletonInstance;

		public SingletonServiceInstanceInvoker(ContractInvoker contract, object singletonInstance)
			: base(contract)
		{
			if(singletonInstance == null) throw new System.ArgumentNullException("singletonInstance");
			this.singletonInstance = singletonInstance;
		}

		public SingletonServiceInstanceInvoker(ContractInvoker contract, string serviceName, object singletonInstance)
			: base(contract, serviceName)
		{
			if(singletonInstance == null) throw new System.ArgumentNullException("singletonInstance");
			this.singletonInstance = singletonInstance;
		}

		public override object GetServiceInstance() {
			return singletonInstance;
		}

		/// <summary>
		/// Does nothing, so the shared instance is never released or replaced between calls.
		/// </summary>
		public override void RecycleServiceInstance(object instance) {
		}
	}
}
