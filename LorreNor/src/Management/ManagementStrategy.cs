/*
 * Installs the management subsystem when the host is built and releases its external endpoint at
 * teardown. The build-up handler decides whether management is enabled, preferring the flag
 * published by the parent host engine over the EnableManagement app setting. It registers the
 * built-in commands and adds the services to the policy; only when management is enabled does it
 * also create the PublishedManagementService and add it to the recovery stack.
 */
using System;
using System.Configuration;

using LorreNor.GenericHost;
using LorreNor.Shared;

namespace LorreNor.Management
{
	/// <summary>
	/// Интеграция и настройка управляющей подсистемы.
	/// </summary>
	/// <remarks>
	/// <para><b>Внимание!</b> Включение функциональности управляющей подсистемы требует координации со стороны платформы.</para>
	/// </remarks>
	public class ManagementStrategy
	{
		[PreHandler(@"ApplicationHost.BuildUp")]
		public void BuildUpPreHandler(IStrategyContext context)
		{
			var policy = context.Policies.GetPolicy<IServiceCollection>();
			var hostInfoService = context.ServiceCollection.Get<IHostInfoService>();
			var hostEngineService = context.ServiceCollection.Get<IHostEngineService>();

			var parentHost = hostEngineService;

			// A policy that already holds IManagementService has been set up, so a repeated
			// BuildUp leaves it alone and does not register the commands twice.
			if (policy.Contains<IManagementService>())
				return;

			parentHost = parentHost.ParentHostEngine ?? hostEngineService;

			bool isEnabled;

			IInternalPublishedManagementService internalPublishedManagementService;
			if (parentHost.HostPublishedServices == null || !parentHost.HostPublishedServices
				.TryGetService(out internalPublishedManagementService))
			{
				// A missing or unparsable value leaves isEnabled false.
				var value = ConfigurationManager.AppSettings[@"EnableManagement"];
				bool.TryParse(value, out isEnabled);
			}
			else
			{
				// The child takes the parent's published flag and ignores its own configuration
				// file.
				isEnabled = internalPublishedManagementService.IsEnabled;
			}

			var isEnabled1 = isEnabled;
			var publishedManagementService = new InternalPublishedManagementService(isEnabled1);
			var interProcessKey = hostInfoService.GetInfo().InterProcessKey;

			var managementService = policy.Resolve<ManagementService>();

			// Commands and services are added even when management is disabled; the flag gates
			// only the external endpoint below.
			managementService.RegisterCommand(new LaunchDebuggerCommand());
			managementService.RegisterCommand(new GetHostInfoCommand(policy));
			managementService.RegisterCommand(new ShutdownHostCommand(policy));
			managementService.RegisterCommand(new ReloadHostCommand(policy));


			policy.Add<IManagementService>(managementService);
			policy.Add<IInternalPublishedManagementService>(publishedManagementService);

			if (!isEnabled)
				return;

			managementService.Context.Add(
				"Env.CurrentDirectory", Environment.CurrentDirectory);
			managementService.Context.Add(
				"Env.CommandLine", Environment.CommandLine);
			managementService.Context.Add(
				"Domain.Id", AppDomain.CurrentDomain.Id);
			managementService.Context.Add(
				"Domain.Name", AppDomain.CurrentDomain.FriendlyName);
			managementService.Context.Add(
				"Domain.BaseDirectory", AppDomain.CurrentDomain.BaseDirectory);
			managementService.Context.Add(
				"Domain.ApplicationBase", AppDomain.CurrentDomain.SetupInformation.ApplicationBase);
			managementService.Context.Add(
				"Domain.ApplicationName", AppDomain.CurrentDomain.SetupInformation.ApplicationName);
			managementService.Context.Add(
				"Domain.ConfigurationFile", AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);

			// The constructor throws when InterProcessKey is null or empty.
			var publishedService = new PublishedManagementService(interProcessKey, managementService);
			policy.Add(publishedService);

			// The recovery stack also holds the service, alongside TearDownPostHandler; its
			// Dispose returns early on repeated calls, so a second call does nothing.
			context.RecoveryStack.Add(new DisposableResourceRecovery(publishedService));
		}


		[PostHandler(@"ApplicationHost.TearDown")]
		public void TearDownPostHandler(IStrategyContext context)
		{
			var policy = context.Policies.GetPolicy<IServiceCollection>();
			PublishedManagementService publishedService;
			// When management was disabled there is nothing to dispose, since the service is added
			// only when enabled.
			if (!policy.TryGet(out publishedService))
				return;

			publishedService.Dispose();
		}
	}
}
