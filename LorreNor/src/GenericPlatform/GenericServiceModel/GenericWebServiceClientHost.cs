using System;
using System.Collections.Generic;
using System.Linq;
using LorreNor.Instrumentation;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>
	/// Клиентский хост обобщенных веб-сервисов: точки соединения с серверами, заданные стратегиями по доменам.
	/// Одна точка (по имени) обслуживает все домены, для которых она задана.
	/// </summary>
	internal sealed class GenericWebServiceClientHost : IGenericWebServiceClientHost
	{
		private readonly object syncObject = new object();
		private List<GenericWebServiceClientEndpoint> endpoints = new List<GenericWebServiceClientEndpoint>();

		public Guid Id { get; } = Guid.NewGuid();

		/// <summary>
		/// Заменяет точки домена: домен снимается со всех точек и ставится на точки из списка; точки без доменов закрываются.
		/// </summary>
		public void UpdateEndpoints(string domainName, IList<GenericWebServiceClientEndpointConfig> endpointConfigs)
		{
			lock (syncObject)
			{
				var list = new List<GenericWebServiceClientEndpoint>(endpoints);
				foreach (var endpoint in list)
					endpoint.Domains.Remove(domainName);

				foreach (var config in endpointConfigs)
				{
					var endpoint = list.FirstOrDefault(x => string.Equals(x.EndpointConfig.Name, config.Name, StringComparison.OrdinalIgnoreCase));
					if (endpoint != null)
						endpoint.Domains.Add(domainName);
					else
						list.Add(new GenericWebServiceClientEndpoint(config, domainName));
				}

				foreach (var endpoint in list.Where(x => x.Domains.Count == 0).ToArray())
				{
					endpoint.Close();
					list.Remove(endpoint);
				}
				endpoints = list;
			}
		}

		/// <summary>Точки домена с контрактом канала, обслуживающие указанный клиентский провайдер.</summary>
		public bool TryGetEndpoints(string domainName, string channelContractName, IGenericServiceClientProvider clientProvider, out List<GenericWebServiceClientEndpoint> endpointList)
		{
			lock (syncObject)
			{
				endpointList = endpoints.Where(x => x.Domains.Contains(domainName)
					&& string.Equals(x.ContractName, channelContractName, StringComparison.OrdinalIgnoreCase)
					&& x.EndpointConfig.ProviderNames.ContainsKey(clientProvider.Name)).ToList();
			}
			return endpointList.Count > 0;
		}

		public void Open(IProfilingEntry traceEntry)
		{
			foreach (var endpoint in Snapshot())
			{
				endpoint.Establish(traceEntry, out _);
				endpoint.AsyncCheckConnection(traceEntry);
			}
		}

		/// <summary>Обновляет списки сервисов точек по их интервалам; ошибка одной точки не мешает остальным.</summary>
		public void SafeHostProcessing(IProfilingEntry traceEntry)
		{
			foreach (var endpoint in Snapshot())
			{
				try
				{
					endpoint.AsyncCheckConnection(traceEntry);
				}
				catch (Exception e)
				{
					traceEntry.AddMonitoringItem("Endpoint-Exception: " + endpoint.Address, e);
				}
			}
		}

		public void Close(IProfilingEntry traceEntry)
		{
			foreach (var endpoint in Snapshot())
				endpoint.Close();
		}

		private GenericWebServiceClientEndpoint[] Snapshot()
		{
			lock (syncObject)
				return endpoints.ToArray();
		}
	}
}
