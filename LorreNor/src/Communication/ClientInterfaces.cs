/*
 * Client-side contracts for getting service proxies. A context service initializes or looks up
 * client contexts and turns them into object factories. Those factories create contract instances
 * either by Type or by generic parameter, optionally on a named channel and with extra
 * communication settings. A resolver maps a contract type and a client context to a channel name
 * as a string.
 */
using System;
using LorreNor.Shared;

namespace LorreNor.Communication
{
	public interface ICatalogObjectFactory
	{
		Guid Id { get; }

		/// <summary>
		/// Both Create forms exist with and without channelName; the generic forms are limited to
		/// reference types.
		/// </summary>
		TService Create<TService>(string serviceAddress) where TService : class;

		object Create(Type contractType, string serviceAddress);

		TService Create<TService>(string serviceAddress, string channelName) where TService : class;

		object Create(Type contractType, string serviceAddress, string channelName);
	}

	public interface IClientContextService
	{
		ClientContext InitializeDefaultContext(string contextName);

		ClientContext InitializeContext(ContextDescription contextDescription);

		ContextDescription[] GetAvailableContext(string contextName);

		/// <summary>
		/// CreateFactory has six overloads. The context can be given as a ClientContext, a context
		/// name or a ContextDescription, each with or without an IServiceProvider.
		/// </summary>
		IObjectFactory CreateFactory(ClientContext context);

		IObjectFactory CreateFactory(IServiceProvider serviceProvider, ClientContext context);

		IObjectFactory CreateFactory(string contextName);

		IObjectFactory CreateFactory(IServiceProvider serviceProvider, string contextName);

		IObjectFactory CreateFactory(ContextDescription contextDescription);

		IObjectFactory CreateFactory(IServiceProvider serviceProvider, ContextDescription contextDescription);

		IDataContext SharedDataContext { get; }
	}

	public interface IObjectFactory
	{
		Guid Id { get; }

		ClientContext Context { get; }

		/// <summary>
		/// settings is a params array, so callers may pass no settings at all.
		/// </summary>
		object Create(Type contractType, params CommunicationSetting[] settings);

		object Create(Type contractType, string channelName, params CommunicationSetting[] settings);

		TContractType Create<TContractType>(params CommunicationSetting[] settings) where TContractType : class;

		TContractType Create<TContractType>(string channelName, params CommunicationSetting[] settings) where TContractType : class;
	}

	public interface ITransportChannelResolver
	{
		string Resolve(Type contractType, ClientContext clientContext);
	}
}
