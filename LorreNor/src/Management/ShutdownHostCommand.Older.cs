/*
 * Stops the host with exit code 0 when a management request asks for it.
 */
using System;
using System.Threading;
using System.Xml.Linq;

using LorreNor.GenericHost;
using LorreNor.Shared;

namespace LorreNor.Management
{
	/// <summary>
	/// Команда принудительного завершения хоста.
	/// </summary>
	public class ShutdownHostCommand : IManagementCommand
	{
		public ShutdownHostCommand(IPolicyLocator policyLocator)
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

		bool IManagementCommand.TryExecuteCommand(XElement contextIn, out XElement contextOut)
		{
			// The handler is resolved synchronously, so a resolution failure fails the command.
			// The shutdown itself runs 500 ms later on a pool thread, after true has already gone
			// back to the caller.
			var hostHandler = policyLocator.Resolve<IHostHandler>();

			ThreadPool.QueueUserWorkItem(s =>
			{
				Thread.Sleep(500);
				hostHandler.Shutdown(0);
			});

			contextOut = null;
			return true;
		}

		private const string CommandName = @"ShutdownHostCommand";
		private readonly IPolicyLocator policyLocator;
	}
}
