/*
 * Key that identifies a proxy by contract type and service name. It compares
 * ContractInfo.ContractType, not the info object, so two info objects for the same type match.
 * Names are compared with ordinal, case-insensitive rules.
 */
namespace Zenmeza.Communication.EzCom {
	internal sealed class ServiceProxyKey {
		public readonly string ServiceName;
		public readonly EzComContractInfo ContractInfo;

		public ServiceProxyKey(EzComContractInfo contractInfo, string serviceName) {
			this.ServiceName = serviceName;
			this.ContractInfo = contractInfo;
		}

		/// <summary>
		/// ServiceName stays null, and such a key matches only other keys with a null name, not an
		/// empty one.
		/// </summary>
		public ServiceProxyKey(EzComContractInfo contractInfo) {
			this.ContractInfo = contractInfo;
		}

		public override bool Equals(object obj) {
			ServiceProxyKey x = obj as ServiceProxyKey;
			if(x == null) return false;
			return ContractInfo.ContractType == x.ContractInfo.ContractType
				&& string.Equals(this.ServiceName, x.ServiceName, System.StringComparison.OrdinalIgnoreCase)
				;
		}

		public override int GetHashCode() {
			// Uses the same case-insensitive comparer as Equals, so keys that are equal have the
			// same hash.
			return ContractInfo.ContractType.GetHashCode()*17
				+ (null == this.ServiceName ? 0 : System.StringComparer.OrdinalIgnoreCase.GetHashCode(this.ServiceName))
				;
		}
	}
}
