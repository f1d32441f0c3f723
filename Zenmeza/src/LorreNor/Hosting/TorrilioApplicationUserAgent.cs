using System;
using System.Diagnostics;
using System.Threading;
using LorreNor.UserAgent;
using Zenmeza.Communication;
using Zenmeza.Communication.EzCom.NamedPipe;

namespace LorreNor.Hosting
{
	/// <summary>
	/// Client of the user agent (the window that shows start-up progress) over an EzCom named pipe.
	/// The agent is optional: a failed call is left out and start-up goes on.
	/// </summary>
	sealed class TorrilioApplicationUserAgent : IDisposable
	{
		private readonly ClientEzComClassicService client;
		private readonly IUserAgentService service;
		private readonly string userFormName;

		public TorrilioApplicationUserAgent(string pipeName, string userFormName)
		{
			this.userFormName = userFormName;
			client = new ClientEzComClassicService(new NamedPipeClientClassicProvider(".", pipeName, 100, 1, 1000));
			client.Start();
			service = ((IClientEzComService)client).GetRemoteService<IUserAgentService>();
		}

		/// <summary>Waits until the agent answers, at most <paramref name="timeout"/>.</summary>
		public bool AwaitUserAgent(TimeSpan timeout)
		{
			var stopwatch = Stopwatch.StartNew();
			while (true)
			{
				try
				{
					service.GetState(userFormName);
					return true;
				}
				catch (Exception)
				{
					if (stopwatch.Elapsed >= timeout) return false;
					Thread.Sleep(100);
				}
			}
		}

		/// <summary>State of the agent's form (1: the user asked to shut down); -1 when the agent does not answer.</summary>
		public int GetAgentServiceState()
		{
			try { return service.GetState(userFormName); }
			catch (Exception) { return -1; }
		}

		public bool SetVersion(string masterVersion, string hotfixVersion, string description)
		{
			try
			{
				service.SetVersion(userFormName, masterVersion, hotfixVersion, description);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		public ActiveMessage CreateMessage(Guid messageId, TimeSpan aliveTime, string displayName, string description,
			ActiveMessageState state, string resourceString = null, string[] commands = null)
		{
			var message = new ActiveMessage(messageId) { StoredAliveTime = aliveTime };
			UpdateMessage(message, displayName, description, state, resourceString, commands);
			return message;
		}

		/// <summary>Sends the message with its commands ("key:name[:description]") and takes back their activation counts ("key:count").</summary>
		public void UpdateMessage(ActiveMessage message, string displayName, string description,
			ActiveMessageState state, string resourceString = null, string[] commands = null)
		{
			message.DisplayName = displayName;
			message.Description = description;
			message.State = state;
			message.ResourceString = resourceString;
			string[] activateCount;
			try
			{
				activateCount = service.SendMessage(userFormName, message.MessageId, message.StoredAliveTime, message.DisplayName,
					message.Description, (int)state, message.ResourceString, commands);
			}
			catch (Exception)
			{
				activateCount = null;
			}
			message.UpdateCommands(commands, activateCount);
		}

		public void Dispose()
		{
			client.Dispose();
		}
	}
}
