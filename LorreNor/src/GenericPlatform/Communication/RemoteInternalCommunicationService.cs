/*
 * Forwards ping, invoke and proxy-creation calls to a published communications service, obtained
 * through an object factory that the client context service creates for a named context. The
 * remote object is created on first use and cached in a volatile field that all three calls share.
 * When a call fails with a CommunicationException, a new remote object is created and cached
 * before the exception is rethrown. The failed call is not retried, but the next call uses the new
 * object.
 */
using System;
using LorreNor.Catalog;
using LorreNor.Communication;
using LorreNor.GenericPlatform;
using LorreNor.GenericPlatform.Communication;
using LorreNor.Instrumentation;
using LorreNor.Shared;

namespace LorreNor.GenericPlatform.Communication {
	sealed class RemoteInternalCommunicationService : IInternalCommunicationService, IDisposable {
		private readonly IServiceProvider serviceProvider;
		private readonly IClientContextService contextService;
		private readonly string contextName;
		/// <summary>
		/// Volatile, so a replacement written by one thread after a failure is visible to calls on
		/// other threads.
		/// </summary>
		private volatile IPublishedCommunicationsService communications;

		public RemoteInternalCommunicationService(IServiceProvider serviceProvider, IClientContextService contextService, string contextName) {
			if (serviceProvider == null) throw new ArgumentNullException("serviceProvider");
			if (contextService == null) throw new ArgumentNullException("contextService");
			if (String.IsNullOrEmpty(contextName)) throw new ArgumentException("Value cannot be null or empty.", "contextName");
			this.serviceProvider = serviceProvider;
			this.contextService = contextService;
			this.contextName = contextName;
		}

		/// <summary>
		/// Returns the cached object unless it is null or reconnect is set; otherwise it builds a
		/// new one from a fresh factory and stores it. Two threads arriving together may each
		/// create one, and the last write stays cached.
		/// </summary>
		private IPublishedCommunicationsService GetRemoteService(bool reconnect = false) {
			// Read once into a local so that the null check and the return see the same value.
			IPublishedCommunicationsService result = communications;
			if (result != null && !reconnect) return result;
			IObjectFactory factory = contextService.CreateFactory(serviceProvider, contextName);
			return communications = factory.Create<IPublishedCommunicationsService>();
		}

		public InvokePingResult Ping(InvokePingRequest request) {
			try {
				return GetRemoteService().Ping(request);
			}
			catch (CommunicationException) {
				// Replaces the cached object so later calls get a new one. The bare throw keeps
				// the original exception and its stack trace.
				GetRemoteService(reconnect: true);
				throw;
			}
		}
		public ServiceMethodInvokeResultInfo Invoke(ServiceProxyInfo serviceProxyInfo, ServiceMethodInvokeInfo serviceMethodInvokeInfo,
			InvokeContext invokeContext) {
			try {
				return GetRemoteService().Invoke(serviceProxyInfo, serviceMethodInvokeInfo, invokeContext);
			}
			catch (CommunicationException) {
				GetRemoteService(reconnect: true);
				throw;
			}
		}
		public ServiceProxyInfo CreateProxy(ServiceConstructInfo serviceConstructInfo, InvokeContext invokeContext) {
			try {
				return GetRemoteService().CreateProxy(serviceConstructInfo, invokeContext);
			}
			catch (CommunicationException) {
				GetRemoteService(reconnect: true);
				throw;
			}
		}

		#region Implementation of IDisposable
		public void Dispose() {
		}
		#endregion
	}
}
