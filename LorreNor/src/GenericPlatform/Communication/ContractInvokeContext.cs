/*
 * Stores the addresses and contract identity of a contract call as string values in an invoke
 * context. All five values go under one context name, each with its own short attribute key. The
 * constructor writes every value through the base class, and each property reads its value back
 * from there.
 */
using System;

namespace LorreNor.GenericPlatform.Communication {
	[Serializable]
	class ContractInvokeContext : InvokeContext {
		/// <summary>
		/// The constructor passes this name to the base constructor, and every value is set and
		/// read under it. The short keys below tell the five values apart within it.
		/// </summary>
		private const string ContextName = "LorreNor.GenericPlatform.ContractInvokeContext";
		private const string CallerAddressAttribute = "ca";
		private const string ContractCatalogNameAttribute = "cn";
		private const string ContractDomainNameAttribute = "dn";
		private const string ContractNameAttribute = "n";
		private const string ServiceAddressAttribute = "sa";

		public ContractInvokeContext(string callerAddress, string contractCatalogName, string contractDomainName, string contractName,
			string serviceAddress)
			: base(ContextName) {
			SetStringValue(ContextName, CallerAddressAttribute, callerAddress);
			SetStringValue(ContextName, ContractCatalogNameAttribute, contractCatalogName);
			SetStringValue(ContextName, ContractDomainNameAttribute, contractDomainName);
			SetStringValue(ContextName, ContractNameAttribute, contractName);
			SetStringValue(ContextName, ServiceAddressAttribute, serviceAddress);
		}

		/// <summary>
		/// Each getter returns null when its key has no stored value.
		/// </summary>
		public string CallerAddress => GetValue<string>(ContextName, CallerAddressAttribute, null);
		public string ContractCatalogName => GetValue<string>(ContextName, ContractCatalogNameAttribute, null);
		public string ContractDomainName => GetValue<string>(ContextName, ContractDomainNameAttribute, null);
		public string ContractName => GetValue<string>(ContextName, ContractNameAttribute, null);
		public string ServiceAddress => GetValue<string>(ContextName, ServiceAddressAttribute, null);

		#region Overrides of Object
		public override string ToString() {
			return "CallerAddress: ["+ CallerAddress + "], ServiceAddress: ["+ ServiceAddress 
				+ "], Contract:["+ "logicalCatalog://" + ContractCatalogName + "/" + ContractDomainName + "/../" + ContractName + "]";
		}
		#endregion
	}
}
