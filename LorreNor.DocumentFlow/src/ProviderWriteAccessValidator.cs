using System;
using System.Collections.Generic;
using System.Linq;

namespace LorreNor.DocumentFlow {
	internal class ProviderWriteAccessValidator {
		readonly bool anyAllowed;
		readonly HashSet<string> providers;

		/// <summary>
		/// If any entry is "*", every name is allowed and the list is dropped. Otherwise the list
		/// becomes a case-sensitive set, so {"A","B"} allows "B" but not "b" or "C". A null array
		/// throws when Length is read.
		/// </summary>
		public ProviderWriteAccessValidator(string[] providers) {
			for (int i = 0; i < providers.Length; i++) {
				if (string.Equals(providers[i], "*")) {
					anyAllowed = true;
					this.providers = new HashSet<string>();
					return;
				}
			}

			anyAllowed = false;
			this.providers = new HashSet<string>(providers);
		}

		public bool Validate(string providerName) {
			if (anyAllowed)
				return true;
			// An empty configured list denies every name.
			if (providers.Count == 0)
				return false;
			return providers.Contains(providerName);
		}
	}
}
