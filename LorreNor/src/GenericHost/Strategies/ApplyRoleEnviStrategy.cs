/*
 * Builds the host's role environment and drives it through the ApplicationHost lifecycle. On
 * Initialize it derives a new environment from the infrastructure environment, registers it under
 * the role address string and initializes it. On Activate, Deactivate and Deinitialize it looks
 * the environment up again by that same string and forwards the call, disposing it after
 * deinitialization. The handlers share state only through the host engine's Environments
 * collection, which they reach via the context's service collection.
 */
using System;
using LorreNor.GenericHost;
using LorreNor.Shared;
using LorreNor.Catalog;

namespace LorreNor.GenericHost.Strategies
{
	/// <summary>
	/// Стратегия, отвечающая за создание среды, обслуживающей конкретную роль хостинга.
	/// </summary>
	/// <remarks>
	/// Требует сервис хостовой инфраструктуры в сервисной коллекции контекста стратегии.
	/// </remarks>
	public sealed class ApplyRoleEnviStrategy
	{

		#region [Service methods]

		/// <summary>
		/// Throws an argument exception instead of returning null when the context has no service
		/// collection or the collection holds no HostEngineService, so every handler can use the
		/// result directly.
		/// </summary>
		private static HostEngineService GetHostEngineService(IStrategyContext context)
		{
			if (context == null)
				throw new ArgumentNullException("context", "context is null.");
			IReadOnlyServiceCollection serviceCollection = context.ServiceCollection;
			if (serviceCollection == null)
			{
				throw new ArgumentException("В контексте стратегии не присутствует сервисная коллекция.", "context");
			}
			HostEngineService hostEngineService;
			if (!serviceCollection.TryGet<HostEngineService>(out hostEngineService))
			{
				throw new ArgumentException("В сервисной коллекции, переданной стратегии не присутствует сервис хостовой инфраструктуры.", "context");
			}
			return hostEngineService;
		}
		private static EnvironmentShell GetEnvironment(HostEngineService hostEngineService, CatalogAddress enviAddress)
		{
			// Environments are keyed by the address's string form, the same key OnInitialize
			// registers the role environment under.
			string envAddressString = enviAddress.ToString();
			EnvironmentShell environment = hostEngineService.Environments.GetEnvironment(envAddressString);
			return environment;
		}

		#endregion [Service methods]

		#region [ApplicationHost events]
		/// <summary>
		/// Вызывается при исполнении метода ApplicationHost.Initialize().
		/// </summary>
		/// <param name="context"></param>
		[PreHandler("ApplicationHost.Initialize")]
		public void OnInitialize(IStrategyContext context)
		{
			var hostEngineService = GetHostEngineService(context);
			CatalogAddress roleEnviAddress = hostEngineService.RoleEnviAddress;
			EnvironmentsCollection environmentCollection = hostEngineService.Environments;
			string roleEnvAddressString = roleEnviAddress.ToString();
			// A second Initialize for the same role address is refused rather than replacing the
			// environment already registered.
			if (environmentCollection.Contains(roleEnvAddressString))
				throw new InvalidOperationException("Среда с идентификатором: [" + roleEnvAddressString + "] уже зарегистрирована в коллекции сохраняемых сред в контексте хоста");
			// The role environment is built on the one found under InfraEnviAddress, so the
			// strategy that registers the infrastructure environment has to run before this
			// handler.
			EnvironmentShell infraEnv = GetEnvironment(hostEngineService, hostEngineService.InfraEnviAddress);
			//Создается среда роли на основе инфраструктурной среды [infraEnv]
			EnvironmentShell roleEnv = EnvironmentShell.Create(infraEnv, roleEnvAddressString, roleEnviAddress);
			// Registration comes before Initialize, so the environment is already in the
			// collection by address even if its initialization throws.
			environmentCollection.RegisterEnvironment(roleEnv);
			roleEnv.Initialize(context.ProfilingEntry);
		}
		/// <summary>
		/// Вызывается при исполнении метода ApplicationHost.Activate().
		/// </summary>
		/// <param name="context"></param>
		[PreHandler("ApplicationHost.Activate")]
		public void OnActivate(IStrategyContext context)
		{
			var hostEngineService = GetHostEngineService(context);
			EnvironmentShell roleEnv = GetEnvironment(hostEngineService, hostEngineService.RoleEnviAddress);
			// Activation only forwards to the environment that OnInitialize registered; it creates
			// nothing new.
			roleEnv.Activate(context.ProfilingEntry);
		}
		/// <summary>
		/// Вызывается при исполнении метода ApplicationHost.Deactivate().
		/// </summary>
		/// <param name="context"></param>
		[PreHandler("ApplicationHost.Deactivate")]
		public void OnDeactivate(IStrategyContext context)
		{
			var hostEngineService = GetHostEngineService(context);
			EnvironmentShell roleEnv = GetEnvironment(hostEngineService, hostEngineService.RoleEnviAddress);
			roleEnv.Deactivate(context.ProfilingEntry);
		}
		/// <summary>
		/// Вызывается при исполнении метода ApplicationHost.Deinitialize().
		/// </summary>
		/// <param name="context"></param>
		[PreHandler("ApplicationHost.Deinitialize")]
		public void OnDeinitialize(IStrategyContext context)
		{
			var hostEngineService = GetHostEngineService(context);
			EnvironmentShell roleEnv = GetEnvironment(hostEngineService, hostEngineService.RoleEnviAddress);
			roleEnv.Deinitialize(context.ProfilingEntry);
			// Disposal comes last so the environment is released only after its deinitialization
			// has run.
			roleEnv.Dispose();
		}
		#endregion [ApplicationHost events]
	}
}
