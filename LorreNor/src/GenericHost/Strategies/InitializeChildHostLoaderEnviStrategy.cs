/*
 * Creates, registers and starts a role environment for a host that loads child hosts, and tears it
 * down either on deinitialization or through the context's recovery stack. OnInitialize adds a
 * recovery object to the recovery stack and stores it as a policy before any other work. It pushes
 * each new environment onto that object right after registration, so a later failure can be
 * unwound by Recover. OnDeinitialize fetches the same object from the policies and disposes
 * whatever environments it still holds.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using LorreNor.GenericHost;
using LorreNor.Instrumentation;
using LorreNor.Shared;

namespace LorreNor.GenericHost.Strategies
{
	/// <summary>
	/// Стратегия, отвечающая за создание и инициализацию дочерних сред логических хостов, загружаемых из данного.
	/// </summary>
	/// <remarks>
	/// Требует сервис хостовой инфраструктуры в сервисной коллекции контекста стратегии.
	/// </remarks>
	public sealed class InitializeChildHostLoaderEnviStrategy
	{
		/// <summary>
		/// Full type name of this strategy, used in the message logged when OnDeinitialize finds no
		/// recovery policy.
		/// </summary>
		static readonly string StrartegyFullTypeName = typeof(InitializeChildHostLoaderEnviStrategy).FullName;
		private class InitializeChildHostLoaderEnviStrategyRecovery : IRequiresRecovery
		{
			/// <summary>
			/// Environments are kept in a stack, so Recover and OnDeinitialize release them in
			/// reverse order of creation.
			/// </summary>
			private readonly Stack<EnvironmentShell> loadedEnvironments = new Stack<EnvironmentShell>();

			public void PushEnviInfo(EnvironmentShell enviInfo)
			{
				loadedEnvironments.Push(enviInfo);
			}
			public bool TryPopEnviInfo(out EnvironmentShell enviInfo)
			{
				if(loadedEnvironments.Count > 0)
				{
					enviInfo = loadedEnvironments.Pop();
					return true;
				}
				enviInfo = null;
				return false;
			}
			/// <summary>
			/// Unwinds each remaining environment. It deactivates and deinitializes it, and logs
			/// any failure into that environment's own profiling entry instead of rethrowing. The
			/// finally block then writes the entry and disposes the environment, so one faulty
			/// environment does not stop the rest.
			/// </summary>
			public void Recover()
			{
				EnvironmentShell env;
				while (TryPopEnviInfo(out env))
				{
					IProfilingEntry profilingEntry = env.InstrumentationService.CreateProfilingEntry(TraceEventType.Information, 4, Profiling.MadeMessageType("Core-GenericHost", "ChildHostLoader", "Recover"));
					try
					{
						profilingEntry.AddMonitoringItem("EnvironmentShell", env);
						env.Deactivate(profilingEntry);
						env.Deinitialize(profilingEntry);
					}
					catch (Exception ex)
					{
						profilingEntry.AddMonitoringItem("Exception", ex);
						profilingEntry.SetMessage("Ошибка деинициализации среды на фазе Recovery в стратегии InitializeChildHostLoaderEnviStrategy", TraceEventType.Error);
					}
					finally
					{
						env.InstrumentationService.Write(profilingEntry);
						env.Dispose();
					}
				}
			}
		}
		
		#region [Service methods]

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

		#endregion [Service methods]

		#region [ApplicationHost events]
		/// <summary>
		/// Вызывается при исполнении события ApplicationHost.Initialize.
		/// </summary>
		/// <param name="context"></param>
		[PreHandler("ApplicationHost.Initialize")]
		public void OnInitialize(IStrategyContext context)
		{
			if (context == null)
				throw new ArgumentNullException("context", "context is null.");
			IReadOnlyServiceCollection serviceCollection = context.ServiceCollection;
			var hostEngineService = GetHostEngineService(context);
			var recovery = new InitializeChildHostLoaderEnviStrategyRecovery();
			// The recovery object is registered before the environment exists, so it is already on
			// the stack if creation or any later step throws.
			context.RecoveryStack.Add(recovery);
			context.Policies.SetPolicy<InitializeChildHostLoaderEnviStrategyRecovery>(recovery);
			var roleCatalogAddress = hostEngineService.EngineSetup.HostRoleEnviAddress;
			var roleCatalogAddressString = roleCatalogAddress.ToString();
			EnvironmentShell roleEnv = EnvironmentShell.Create(serviceCollection, roleCatalogAddressString, roleCatalogAddress);
			hostEngineService.Environments.RegisterEnvironment(roleEnv);
			// Pushing right after registration means a failure in Initialize or Activate below
			// still leaves the environment for Recover to deactivate and dispose.
			recovery.PushEnviInfo(roleEnv);
			// Hosting info is read from the root host's published services, found by walking up
			// the parent engine chain, so the role policy reflects the top-level host's role.
			IPublishedServices hostPublishedServices = roleEnv.ServiceCollection.GetRootPublisher();
			IHostingInfoService hostInfoSvc = hostPublishedServices.GetService<IHostingInfoService>();
			HostingInfo hostInfo = hostInfoSvc.GetInfo();
			RoleAddressPolicy.AddPolicy(roleEnv.PolicyContainer, hostInfo.Role);
			roleEnv.Initialize(context.ProfilingEntry);
			roleEnv.Activate(context.ProfilingEntry);
		}
		/// <summary>
		/// Вызывается при исполнении события ApplicationHost.Deinitialize.
		/// </summary>
		/// <param name="context"></param>
		[PreHandler("ApplicationHost.Deinitialize")]
		public void OnDeinitialize(IStrategyContext context)
		{
			InitializeChildHostLoaderEnviStrategyRecovery recovery;
			// A missing or null recovery policy is only noted in the profiling entry, not thrown.
			if (!context.Policies.TryGetPolicy(typeof(InitializeChildHostLoaderEnviStrategyRecovery), out recovery) || recovery == null)
			{
				context.ProfilingEntry.AddMonitoringItem("Error",
												 "Стратегия создания дочерних сред [" + StrartegyFullTypeName + "] не обнаружила сред для деинициализации.");
			}
			else
			{
				EnvironmentShell env;
				// Normal shutdown only disposes the environments. Unlike Recover, it does not
				// deactivate or deinitialize them here.
				while (recovery.TryPopEnviInfo(out env))
				{
					env.Dispose();
				}
			}
		}
		#endregion [ApplicationHost events]
	}
}
