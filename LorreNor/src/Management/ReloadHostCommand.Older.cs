using System;
using System.Threading;
using System.Xml.Linq;

using LorreNor.GenericHost;
using LorreNor.Shared;

namespace LorreNor.Management
{
	/// <summary>
	/// Команда перезапуска хоста
	/// </summary>
	/// <remarks>
	/// <para><b>Внимание!</b> В текущей реализации происходит простая реинициализация хоста. 
	/// Не выполняется перезагрузка хост сборки и ее зависимостей.</para>
	/// </remarks>
	public class ReloadHostCommand : IManagementCommand
	{
		public ReloadHostCommand(IPolicyLocator policyLocator)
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
		/// Not a prepared command, so contextIn is ignored. A null contextOut becomes an empty
		/// Context in the published reply.
		/// </summary>
		bool IManagementCommand.TryExecuteCommand(XElement contextIn, out XElement contextOut)
		{
			var hostHandler = policyLocator.Resolve<IHostHandler>();
			
			// Work is queued from a new AppDomain. Shutdown(0) starts about 500 ms later on a pool
			// thread, after this method has already returned success.
			AppDomain.CreateDomain(Guid.NewGuid().ToString())
				.DoCallBack(() =>
				{
					ThreadPool.QueueUserWorkItem(s =>
					{
						Thread.Sleep(500);
						hostHandler.Shutdown(0);
					});
				});

			contextOut = null;
			return true;
		}
		
		private const string CommandName = @"ReloadHostCommand";
		private readonly IPolicyLocator policyLocator;
	}
}
