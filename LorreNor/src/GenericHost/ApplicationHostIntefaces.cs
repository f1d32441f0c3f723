/*
 * Contracts of the generic host. A host engine passes through stages and loads, unloads and
 * reloads child hosts. Published services are looked up by Type or by contract. Hosting requests
 * and host information are served by dedicated services. The module loader family is marked
 * Obsolete with error set to true, so any use of it fails to compile.
 */
using System.Collections.Generic;
using System;
using System.Diagnostics.CodeAnalysis;
using LorreNor.Catalog;
using LorreNor.Shared;

namespace LorreNor.GenericHost
{
	/// <summary>
	/// NotActivated is the zero value, so an unset field of this type reads as NotActivated.
	/// </summary>
	public enum HostEngineServiceStage
	{
		NotActivated = 0,
		Activated = 1,
		ApplicationHostReady = 2,
		ApplicationHostUnloaded = 3,
		DeActivated = 4
	}

	[Obsolete("Инфраструктура модулей устарела и будет удалена в последующих версиях", true)]
	public interface IServerModuleInfo
	{
		string AssemblyFile { get; }

		System.Reflection.AssemblyName AssemblyName { get; }

		System.Collections.ObjectModel.ReadOnlyCollection<String> ModuleTypes { get; }

		bool DiscoverTypes { get; }
	}

	[Obsolete("Инфраструктура модулей устарела и будет удалена в последующих версиях", true)]
	public interface IServerModuleLauncher
	{
		void Start();

		void Stop();
	}


	[Obsolete("Инфраструктура модулей устарела и будет удалена в последующих версиях", true)]
	public interface IServerModuleLoaderService
	{
		IList<LoadedServerModuleInfo> ModulesInfo { get; }

		IEnumerable<IServerModule> Modules { get; }

		void Load(params IServerModuleInfo[] modules);

		void Load(params System.Reflection.Assembly[] assemblies);

		void Load(params System.Reflection.AssemblyName[] assemblies);
	}

	[Obsolete("Инфраструктура модулей устарела и будет удалена в последующих версиях", true)]
	public interface IServerModuleRun
	{
		void Run();
	}

	/// <summary>
	/// The members start at 0x1, so the default value 0 is not a named member.
	/// </summary>
	public enum HostingOperation
	{
		Reload = 0x1,
		ShutDown = 0x2
	}

	public interface IHostingService : IPublishedService
	{
		void SendRequest(HostingRequest request);

		bool TryToGetActualRequest(out HostingRequest request);
	}

	public interface IHostingInfoService : IPublishedService
	{
		HostingInfo GetInfo();
	}

	public interface IHostInfoService
	{
		HostInfo GetInfo();

		void InitiatePerformCapacity(String performCapacity);
	}

	public interface IApplicationHost
	{
		/// <summary>
		/// Obsolete with error true makes any use of Services a compile error.
		/// </summary>
		[Obsolete("Будет постепенно удален. Замените на использование IReadOnlyServicesCollection получаемую из окружения", true)]
		IServiceCollection Services { get; }

		ApplicationHostInfo CurrentStatusInfo { get; }
	}

	/// <summary>
	/// Lookup by runtime Type; the Try form returns a bool with the service through out.
	/// </summary>
	public interface ITypedPublishedServices
	{
		object GetService(Type serviceType);

		bool TryGetService(Type serviceType, out object service);
	}

	/// <summary>
	/// Internal engine contract. ParentHostEngine and GetChildHostEngines link engines into a tree,
	/// and LoadChildHost creates a child from a setup.
	/// </summary>
	interface IHostEngineService
	{
		HostEngineSetup EngineSetup { get; }

		IHostEngineService ParentHostEngine { get; }

		IPublishedServices HostPublishedServices { get; }

		HostEngineServiceStage CurrentStage { get; }

		/// <summary>
		/// InfraEnviAddress and RoleEnviAddress expose two separate catalog addresses for the
		/// engine.
		/// </summary>
		CatalogAddress InfraEnviAddress { get; }

		CatalogAddress RoleEnviAddress { get; }

		IHostEngineService LoadChildHost(HostEngineSetup hostSetup);

		void UnloadChildHost(IHostEngineService childHostEngine);

		/// <summary>
		/// This overload adds the unloadDomain flag, which the other overload does not take.
		/// </summary>
		void UnloadChildHost(IHostEngineService childHostEngine, Boolean unloadDomain);

		IHostEngineService ReloadChildHost(IHostEngineService childHostEngine);

		ICollection<IHostEngineService> GetChildHostEngines();
	}

	[Obsolete("Инфраструктура модулей устарела и будет удалена в последующих версиях", true)]
	public interface IServerModule
	{
		void AddServices(IApplicationHost host);

		void Load(IApplicationHost host);
	}

	/// <summary>
	/// Adds generic lookups, limited to IPublishedService contracts, on top of the Type-based ones
	/// it inherits.
	/// </summary>
	public interface IPublishedServices : ITypedPublishedServices
	{
		TContract GetService<TContract>() where TContract : IPublishedService;

		bool TryGetService<TContract>(out TContract service) where TContract : IPublishedService;
	}
}
