/*
 * Answers a management request with facts about the running host: five values from
 * IHostInfoService and a snapshot of the current AppDomain. All of them are appended as named
 * items to the output list, which ManagementService later serializes into the reply context.
 */
using System;
using System.Collections.Generic;

using LorreNor.GenericHost;
using LorreNor.Shared;

namespace LorreNor.Management
{
	public class GetHostInfoCommand : IPreparedManagementCommand
	{
		/// <summary>
		/// The locator is stored and queried on each execution, not at construction.
		/// </summary>
		public GetHostInfoCommand(IPolicyLocator policyLocator)
		{
			if (policyLocator == null)
				throw new ArgumentNullException("policyLocator");
			
			this.policyLocator = policyLocator;
		}

		string IManagementCommand.CommandName
		{
			get
			{
				return CommandName;
			}
		}
		

		/// <summary>
		/// Input items are ignored and the result is always true. A failure in Resolve or GetInfo
		/// surfaces as an exception, which ManagementService records and rethrows.
		/// </summary>
		bool IPreparedManagementCommand.TryExecuteCommand(
			List<KeyValuePair<string, object>> inItems, 
			List<KeyValuePair<string, object>> outItems)
		{
			var hostInfoService = policyLocator.Resolve<IHostInfoService>();
			var hostInfo = hostInfoService.GetInfo();
			outItems.Add(new KeyValuePair<string, object>("ApplicationName", hostInfo.ApplicationName));
			outItems.Add(new KeyValuePair<string, object>("Version", hostInfo.Version));
			outItems.Add(new KeyValuePair<string, object>("HostAssemblyName", hostInfo.HostAssemblyName));
			outItems.Add(new KeyValuePair<string, object>("InterProcessKey", hostInfo.InterProcessKey));
			outItems.Add(new KeyValuePair<string, object>("StartupTime", hostInfo.StartupTime));

			// The lock is static, so all instances build the AppDomain snapshot one at a time.
			lock (appDomainInfoLocker)
			{
				var currentAppDomain = AppDomain.CurrentDomain;
				var domainInfo = new AppDomainInfo
				{
					Id = currentAppDomain.Id,
					Name = currentAppDomain.FriendlyName,
					BaseDirectory = currentAppDomain.BaseDirectory,
					ApplicationBase = currentAppDomain.SetupInformation.ApplicationBase,
					ApplicationName = currentAppDomain.SetupInformation.ApplicationName,
					ConfigurationFile = currentAppDomain.SetupInformation.ConfigurationFile,
					AssemblyCount = currentAppDomain.GetAssemblies().Length,
					CurrentDirectory = Environment.CurrentDirectory,
					CommandLine = Environment.CommandLine
				};
				outItems.Add(new KeyValuePair<string, object>("AppDomain", domainInfo));
			}

			return true;
		}

		/// <summary>
		/// The name under which ManagementService stores and looks up this command.
		/// </summary>
		private const string CommandName = @"GetHostInfoCommand";

		private static readonly object appDomainInfoLocker = new object();

		private readonly IPolicyLocator policyLocator;

	}
}
