/*
 * Server-side contracts. A published context service exposes the server context and opens and
 * closes named transport channels. A service host registers implementations per contract and
 * resolves them by contract type. An implementation can be registered as a ready instance, as a
 * type created per call or once, or through a container.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using LorreNor.GenericHost;
using LorreNor.Communication.Transport;

namespace LorreNor.Communication
{
	/// <summary>
	/// Only the Add overloads that take a service Type take this mode; instances and containers are
	/// registered without one.
	/// </summary>
	public enum ServiceInstanceMode
	{
		PerCall = 0,
		Single = 1
	}

	public interface IServerContextService : IPublishedService
	{
		ReadOnlyCollection<string> ServiceContractAssemblies { get; }

		ServerContext GetContext();

		/// <summary>
		/// TryGetContext returns a bool with the context through out, alongside the plain
		/// GetContext.
		/// </summary>
		bool TryGetContext(out ServerContext value);

		IEnumerable<TransportChannelInfo> GetOpenedChannels();

		void OpenTransportChannel(string channelName, params CommunicationSetting[] settings);

		void CloseTransportChannel(string channelName);
	}

	public interface IServiceContainer
	{
		Type ServiceType { get; }

		object Service { get; }
	}

	public interface IServiceHost
	{
		void Add(Type contractType, object serverInstance);

		/// <summary>
		/// Five Add overloads exist: single or array contract types, combined with an instance, a
		/// type with a mode, or (for a single contract) an IServiceContainer.
		/// </summary>
		void Add(Type[] contractTypes, object serverInstance);

		void Add(Type contractType, Type serviceType, ServiceInstanceMode instanceMode);

		void Add(Type[] contractTypes, Type serviceType, ServiceInstanceMode instanceMode);

		void Add(Type contractType, IServiceContainer serviceContainer);

		object Resolve(Type contractType);

		bool TryResolve(Type contractType, out object serviceInstance);

		ReadOnlyCollection<string> ServiceContractAssemblies { get; }
	}
}
