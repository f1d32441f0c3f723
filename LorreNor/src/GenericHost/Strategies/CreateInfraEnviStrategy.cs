/*
 * Owns the infrastructure environment's lifecycle. On Initialize it creates the environment over
 * the context's service collection and registers it both under its address string and under the
 * fixed name InfrastructureEnvironment. It then initializes and activates the environment at once.
 * On Deinitialize it finds the environment by address again and deactivates, deinitializes and
 * disposes it in that order. The class has no Activate or Deactivate handler.
 */
using System;
using LorreNor.Shared;
using LorreNor.Catalog;

namespace LorreNor.GenericHost.Strategies
{
	/// <summary>
	/// Стратегия, отвечающая за создание и манипулирование инфраструктурной среды.
	/// </summary>
	/// <remarks>
	/// Требует сервис хостовой инфраструктуры в сервисной коллекции контекста стратегии.
	/// </remarks>
	public sealed class CreateInfraEnviStrategy
	{

		#region [Service methods]

		/// <summary>
		/// Throws an argument exception when the context lacks a service collection or a
		/// HostEngineService, so callers never receive null.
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
			string envAddressString = enviAddress.ToString();
			// The lookup uses the address string, matching the key used at registration in
			// OnInitialize.
			EnvironmentShell environment = hostEngineService.Environments.GetEnvironment(envAddressString);
			return environment;
		}

		#endregion [Service methods]

		#region [ApplicationHost events]
		/// <summary>
		/// Вызывается при исполнении события ApplicationHost.Initialize.
		/// </summary>
		/// <param name="context"></param>
		[PreHandler("ApplicationHost.Initialize")]
		public void OnInitialize(IStrategyContext context)
		{
			var hostEngineService = GetHostEngineService(context);
			CatalogAddress infraEnviAddress = hostEngineService.InfraEnviAddress;
			EnvironmentsCollection environmentCollection = hostEngineService.Environments;
			string infraEnvAddressString = infraEnviAddress.ToString();
			// Initializing twice for the same address is rejected rather than overwriting the
			// registered environment.
			if (environmentCollection.Contains(infraEnvAddressString))
				throw new InvalidOperationException("Среда с идентификатором: [" + infraEnvAddressString + "] уже зарегистрирована в коллекции хранимых сред хоста");
			EnvironmentShell infraEnv = EnvironmentShell.Create(context.ServiceCollection, infraEnvAddressString, infraEnviAddress);
			environmentCollection.RegisterEnvironment(infraEnv);
			// The same instance is registered a second time under a fixed name besides its address
			// key.
			environmentCollection.RegisterEnvironment("InfrastructureEnvironment", infraEnv);
			infraEnv.Initialize(context.ProfilingEntry);
			// Activation happens here because the class has no Activate handler, so the
			// environment is active from Initialize until Deinitialize.
			infraEnv.Activate(context.ProfilingEntry);
		}
		/// <summary>
		/// Вызывается при исполнении события ApplicationHost.Deinitialize.
		/// </summary>
		/// <param name="context"></param>
		[PreHandler("ApplicationHost.Deinitialize")]
		public void OnDeinitialize(IStrategyContext context)
		{
			var hostEngineService = GetHostEngineService(context);
			EnvironmentShell infraEnv = GetEnvironment(hostEngineService, hostEngineService.InfraEnviAddress);
			// Teardown reverses OnInitialize: deactivate, deinitialize, then dispose.
			infraEnv.Deactivate(context.ProfilingEntry);
			infraEnv.Deinitialize(context.ProfilingEntry);
			infraEnv.Dispose();
		}
		#endregion [ApplicationHost events]
	}
}
