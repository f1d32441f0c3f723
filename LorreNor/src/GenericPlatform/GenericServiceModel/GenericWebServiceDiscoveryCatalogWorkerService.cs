/*
 * Runs as a periodic worker that publishes this host's service instances to a discovery catalog.
 * Each run first checks whether the worker or host is stopping, then gathers every server
 * endpoint's published services into one JSON body and posts it to the configured servers in
 * order, stopping at the first that answers. Errors go into a profiling entry that is always
 * written, and the worker reschedules itself after RefreshInterval.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Text;
using LorreNor.Instrumentation;
using LorreNor.Shared;
using Newtonsoft.Json;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>
	/// Публикует в каталоге обнаружения экземпляры сервисов серверных точек хоста (адрес, сайт, сеть),
	/// которые затем читает кэш каталога сервисов (<see cref="GenericWebServiceCatalog"/>) других хостов.
	/// Запрос: POST {сервер}/register с JSON {Host, Instances[{Service, Version, Metadata}]}; первый ответивший сервер обновлен.
	/// </summary>
	internal sealed partial class GenericWebServiceDiscoveryCatalogWorkerService : EngineWorkerBase
	{
		private const string StrInstrumentation = "GenericWebServiceDiscoveryCatalogWorker";
		private readonly GenericWebServiceHostContainer hostContainer;
		private readonly ILogicalHostService logicalHostService;
		/// <summary>
		/// Supplies the list of discovery servers and the interval between runs.
		/// </summary>
		private readonly DiscoveryCatalogConfiguration configuration;
		private readonly IInstrumentationService instrumentationService;

		public GenericWebServiceDiscoveryCatalogWorkerService(GenericServicesHub genericServicesHub, GenericWebServiceHostContainer hostContainer,
			ILogicalHostService logicalHostService, DiscoveryCatalogConfiguration configuration)
		{
			this.hostContainer = hostContainer ?? throw new ArgumentNullException(nameof(hostContainer));
			this.logicalHostService = logicalHostService ?? throw new ArgumentNullException(nameof(logicalHostService));
			this.configuration = configuration ?? throw new ArgumentNullException(nameof(configuration));
			instrumentationService = genericServicesHub.InstrumentationService;
		}

		protected override EngineWorkerCallResult OnNormalProcessingInternal(StatusSignals signals)
		{
			// A stopping worker or an unworkable or shutting-down host returns Complete without
			// publishing.
			if (EngineWorkerHelper.NeedToStop(this) || logicalHostService.IsHostUnworkable() || logicalHostService.IsHostShuttingDown())
				return EngineWorkerCallResult.Complete;

			var profilingEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Information, (int)Profiling.Levels.RegularEvents,
				Profiling.MadeMessageType(Profiling.CoreBlocks.GenericTransport, StrInstrumentation, "Publish"));
			// Any exception from Publish only turns the entry into a warning, so the worker still
			// reschedules.
			try
			{
				Publish(profilingEntry);
			}
			catch (Exception exc)
			{
				ProfilingEntryHelper.AddMonitoringItem(profilingEntry, "Publish-Exception", exc);
				ProfilingEntryHelper.SetMessage(profilingEntry, exc.Message, TraceEventType.Warning);
			}
			finally
			{
				instrumentationService.Write(profilingEntry);
			}
			// Asks to run again after RefreshInterval.
			return EngineWorkerCallResult.WaitAny.SetTime(configuration.RefreshInterval);
		}

		private void Publish(IProfilingEntry profilingEntry)
		{
			var instances = new List<object>();
			foreach (var endpoint in hostContainer.GetServerEndpoints())
			{
				// An endpoint whose provider is unknown or reports no published services is
				// skipped without a trace item.
				if (!hostContainer.TryGetServerProvider(endpoint.ServiceProviderName, out var provider) ||
					!provider.TryGetPublishedServiceInfos(endpoint.Site, endpoint.Network, out var serviceInfos, out _))
					continue;
				foreach (var serviceInfo in serviceInfos)
				{
					// The endpoint URI's trailing slash is trimmed before the part is joined: a
					// URI ending in "host/" with part "orders" gives "...host/orders".
					var metadata = new ServiceInstanceMetadataItem
					{
						Url = endpoint.EndpointAddress.Uri.ToString().TrimEnd('/') + "/" + serviceInfo.ServiceAddressPart,
						Site = endpoint.Site,
						Network = endpoint.Network
					};
					// Metadata is serialized separately, so it travels as a JSON string nested
					// inside the instance rather than as an object.
					instances.Add(new { Service = serviceInfo.ServiceName, serviceInfo.Version, Metadata = JsonConvert.SerializeObject(metadata) });
				}
			}

			// The body is built once and reused for every server, and it is sent even when there
			// are no instances.
			var body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { Host = ApplicationInfo.GetHostName(), Instances = instances }));
			ProfilingEntryHelper.AddMonitoringItem(profilingEntry, "Instances", instances.Count);
			// The first server that answers without a WebException ends Publish. A WebException,
			// which HttpWebRequest also throws for error status codes, is recorded and the next
			// server is tried. Other exceptions escape to the caller.
			foreach (var server in configuration.Servers)
			{
				try
				{
					var request = WebRequest.Create(server.TrimEnd('/') + "/register");
					request.Method = "POST";
					request.ContentType = "application/json";
					using (var stream = request.GetRequestStream())
						stream.Write(body, 0, body.Length);
					using (request.GetResponse())
						return;
				}
				catch (WebException e)
				{
					ProfilingEntryHelper.AddMonitoringItem(profilingEntry, server, e.Message);
					// Disposes the error response, when there is one, so its connection is
					// released.
					DisposeHelpers.SafeDispose(e.Response);
				}
			}
		}
	}
}
