/*
 * Turns a named endpoint descriptor plus caller parameters into an immutable client endpoint
 * setting. CreateEndpoint picks the matching descriptor, fills {key} placeholders in its address,
 * SPN and contract, merges its advanced options with the parameters, and passes them to the
 * private constructor, which derives the timeouts from that merge. The Get methods resolve the
 * stored templates again through Variables.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	internal class GenericWebServiceClientEndpointConfig
	{
		public string Name { get; }
		public string HostName { get; }
		public string Site { get; }
		public string ContractName { get; }
		public string AddressTemplate { get; }
		public string SpnTemplate { get; }
		public TimeSpan Timeout { get; }
		public TimeSpan ContinueTimeout { get; }
		public TimeSpan ReadWriteTimeout { get; }
		public bool DevelopmentMode { get; }
		public string Access { get; }
		public IReadOnlyDictionary<string, string> TemplateOptions { get; }
		public IReadOnlyDictionary<string, string> EndpointOptions { get; }
		public IReadOnlyDictionary<string, string> Variables { get; }
		/// <summary>
		/// Each provider name maps to itself and is compared case-insensitively, so lookups such as
		/// ContainsKey ignore case.
		/// </summary>
		public IReadOnlyDictionary<string, string> ProviderNames { get; }

		private GenericWebServiceClientEndpointConfig(bool developmentMode, string name, string site, string hostName, string contractName, string endpointAddress,
			string servicePrincipalName, string access, string[] providerNames, Dictionary<string, string> templateOptions,
			Dictionary<string, string> endpointOptions)
		{
			Name = name;
			Site = site;
			AddressTemplate = endpointAddress;
			HostName = hostName;
			ContractName = contractName;
			Access = access;
			DevelopmentMode = developmentMode;
			string strTimeout;
			// A whole number means seconds, and any other text goes through TimeSpan.TryParse; a
			// missing, empty, unparseable, zero or negative-integer value falls back to 60
			// seconds.
			if (templateOptions.TryGetValue("timeout", out strTimeout) && TryGetTimeSpanFromString(strTimeout, out TimeSpan timeout))
			{
				// Caps the timeout: "7200" gives 2 hours, which becomes 30 minutes.
				if (timeout.TotalMinutes > 30)
					timeout = TimeSpan.FromMinutes(30);
				Timeout = timeout;
			}
			else
			{
				Timeout = TimeSpan.FromSeconds(60);
			}

			// Unlike Timeout, these two fall back to TimeSpan.Zero and are not capped.
			string strContinueTimeout;
			if (templateOptions.TryGetValue("continueTimeout", out strContinueTimeout) &&
			    TryGetTimeSpanFromString(strContinueTimeout, out TimeSpan continueTimeout))
			{
				ContinueTimeout = continueTimeout;
			}
			else
			{
				ContinueTimeout = TimeSpan.Zero;
			}

			string strReadWriteTimeout;
			if (templateOptions.TryGetValue("readWriteTimeout", out strReadWriteTimeout) &&
			    TryGetTimeSpanFromString(strReadWriteTimeout, out TimeSpan readWriteTimeout))
			{
				ReadWriteTimeout = readWriteTimeout;
			}
			else
			{
				ReadWriteTimeout = TimeSpan.Zero;
			}

			SpnTemplate = servicePrincipalName;
			// Variables starts empty, so the Get methods below make no further substitution in the
			// templates.
			Variables = new ReadOnlyDictionary<string, string>(new Dictionary<string, string>());
			TemplateOptions = new ReadOnlyDictionary<string, string>(templateOptions);
			EndpointOptions = new ReadOnlyDictionary<string, string>(endpointOptions);
			// ToDictionary throws ArgumentException on names that differ only by case, and
			// ArgumentNullException if providerNames is null.
			ProviderNames = new ReadOnlyDictionary<string, string>(providerNames.ToDictionary(i => i, StringComparer.OrdinalIgnoreCase));
		}

		public static GenericWebServiceClientEndpointConfig CreateEndpoint(string endpointTemplate, string endpointName, string site,
			GenericWebServiceEndpointDescriptor[] endpointDescriptors, string access, string[] providerNames, Dictionary<string, string> endpointParameters,
			Dictionary<string, string> endpointOptions)
		{
			if (endpointDescriptors == null) throw new ArgumentNullException(nameof(endpointDescriptors));
			if (endpointParameters == null) throw new ArgumentNullException(nameof(endpointParameters));
			for (int i = 0; i < endpointDescriptors.Length; i++)
			{
				GenericWebServiceEndpointDescriptor endpoint = endpointDescriptors[i];
				// The first descriptor whose name matches endpointTemplate, ignoring case, wins,
				// and later duplicates are never reached.
				if (!string.Equals(endpoint.Name, endpointTemplate, StringComparison.OrdinalIgnoreCase))
					continue;
				var endpointAddressTemplate = ReplaceVariables(endpoint.UriTemplate, endpointParameters);
				var servicePrincipalName = ReplaceVariables(endpoint.Spn, endpointParameters);
				var contractName = ReplaceVariables(endpoint.Contract, endpointParameters);
				var developmentMode = endpoint.DevelopmentMode;
				// A gs.DevelopmentMode parameter overrides the descriptor flag: "TRUE" enables it,
				// and any other value, even "1", disables it.
				if (endpointParameters.TryGetValue("gs.DevelopmentMode", out string devMode))
				{
					developmentMode = string.Equals(devMode, "true", StringComparison.OrdinalIgnoreCase);
				}

				var finalEndpointOptions = new Dictionary<string, string>(endpoint.AdvancedOptions.Count);
				foreach (KeyValuePair<string, string> pair in endpoint.AdvancedOptions)
				{
					var endpointOption = ReplaceVariables(pair.Value, endpointParameters);
					finalEndpointOptions.Add(pair.Key, endpointOption);
				}

				// Parameters only fill keys the descriptor lacks, so an advanced option named like
				// a parameter keeps the descriptor's substituted value; key matching here is
				// case-sensitive.
				foreach (KeyValuePair<string, string> pair in endpointParameters)
				{
					if (!finalEndpointOptions.ContainsKey(pair.Key))
						finalEndpointOptions.Add(pair.Key, pair.Value);
				}
				var client = new GenericWebServiceClientEndpointConfig(developmentMode, endpointName, site, endpoint.ServiceHost, contractName, endpointAddressTemplate,
					servicePrincipalName, access, providerNames, finalEndpointOptions, endpointOptions);
				return client;
			}

			throw new InvalidOperationException($"Точка соединения с именем [{endpointName}] не задана в конфигурации");
		}

		/// <summary>
		/// Returns null when there is no SPN template; otherwise the resolved endpoint address
		/// serves as the key.
		/// </summary>
		public string GetServicePrincipalNameKey()
		{
			if (string.IsNullOrEmpty(SpnTemplate))
				return null;
			return GetEndpointAddress();
		}

		public string GetServicePrincipalName()
		{
			if (string.IsNullOrEmpty(SpnTemplate))
				return null;
			var end = ReplaceVariables(SpnTemplate, Variables);
			return end;
		}

		public string GetEndpointAddress()
		{
			var end = ReplaceVariables(AddressTemplate, Variables);
			return end.TrimEnd('/');
		}

		private static string ReplaceVariables(string originAddress, IReadOnlyDictionary<string, string> urlVariables)
		{
			foreach (KeyValuePair<string, string> pair in urlVariables)
			{
				originAddress = originAddress.Replace("{" + pair.Key + "}", pair.Value);
			}

			return originAddress;
		}

		internal static bool TryGetTimeSpanFromString(string strValue, out TimeSpan value)
		{
			if (string.IsNullOrEmpty(strValue))
			{
				value = TimeSpan.Zero;
				return false;
			}

			// Integers mean seconds: "90" gives 90 seconds, while "0" or "-5" fail rather than
			// falling through to TimeSpan parsing.
			if (int.TryParse(strValue, out int seconds))
			{
				if (seconds <= 0)
				{
					value = TimeSpan.Zero;
					return false;
				}

				value = TimeSpan.FromSeconds(seconds);
				return true;
			}

			// Non-integer text uses TimeSpan's own format, e.g. "00:02:30" gives 2.5 minutes.
			return TimeSpan.TryParse(strValue, out value);
		}
	}
}
