/*
 * Exposes the management service to other processes through pipe servers named by the
 * inter-process key. Each request XML becomes a command call, and every outcome, exceptions
 * included, becomes a Result element. Each instance gets a fresh session GUID, which is stamped on
 * every reply and used to reject requests aimed at another session.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace LorreNor.Management
{
	/// <summary>
	/// Реализация доступного извне управляющего сервиса.
	/// </summary>
	internal class PublishedManagementService : IDisposable
	{
		public PublishedManagementService(string interprocessKey, IManagementService managementService)
		{
			if (string.IsNullOrEmpty(interprocessKey))
				throw new ArgumentException("interprocessKey is null or empty.", "interprocessKey");
			if (managementService == null)
				throw new ArgumentNullException("managementService");
			key = interprocessKey;
			this.managementService = managementService;

			for (var index = 0; index < ServerCount; index++)
			{
				// Two instances: the next one listens while the answered one closes.
				var server = new PublishedPipeServer(key, 
					2, 
					ProcessMessage,
					ProcessException);
				servers.Add(server);
			}
		}

		#region Private fields, properties, constructors

		private readonly string key;
		private readonly IManagementService managementService;
		bool disposed;
		private const int ServerCount = 1;
		private readonly Guid sessionId = Guid.NewGuid();
		private readonly List<PublishedPipeServer> servers = new List<PublishedPipeServer>();

		#endregion

		#region Errors handling

		private XElement ProcessException(Exception ex)
		{
			return CreateErrorResult(ex.Message);
		}

		private XElement CreateErrorResult(string message)
		{
			var result = new XElement(@"Result");
			result.Add(new XAttribute(@"success", @"false"));
			result.Add(new XElement(@"Session", sessionId.ToString()));
			result.Add(new XElement(@"Exception", message));
			return result;
		}

		#endregion
		#region Messages handling

		private XElement ProcessMessage(XElement message)
		{
			if (message == null) throw new ArgumentNullException("message");

			// Checks run in this order: Session element present, non-empty Command, matching
			// session, Context present. The first failure yields an error Result.
			var sessionElement = message.Element(@"Session");
			if (sessionElement == null)
				return CreateErrorResult("Идентификатор сессии не задан.");

			var commandElement = message.Element(@"Command");
			if (commandElement == null || string.IsNullOrEmpty(commandElement.Value))
				return CreateErrorResult("Команда не задана.");

			Guid instanceID;
			// Only a parsed, non-empty GUID that differs from sessionId is rejected. Guid.Empty,
			// or a value that is not a GUID, passes, so a client can send Guid.Empty first and
			// take the session id from the reply's Session element.
			if (Guid.TryParse(sessionElement.Value, out instanceID))
			{
				if (instanceID != Guid.Empty && instanceID != sessionId)
					return CreateErrorResult("Команда может быть исполнена только в контексте переданной сеессии, текущая сессия отлична от переданной.");
			}

			var commandName = commandElement.Value;
			var contextElement = message.Element(@"Context");
			if (contextElement == null)
				return CreateErrorResult("Контекст исполнения команды не задан.");

			try
			{
				XElement outContext;
				var isSuccess = managementService.TryExecuteCommand(commandName, contextElement, out outContext);
				if (!isSuccess)
					outContext = null; //Сообщение о возникших ошибках доставляется в контексте исключения. 

				// When the command returns false, the reply carries success false and an empty
				// Context.
				var resultElement = new XElement("Result");
				resultElement.Add(new XAttribute(@"success", isSuccess));
				resultElement.Add(new XElement("Session", sessionId.ToString()));
				resultElement.Add(outContext ?? new XElement(@"Context"));
				return resultElement;
			}
			catch (Exception ex)
			{
				// An exception from the command becomes an error Result carrying its message, so
				// none reaches the pipe server.
				return CreateErrorResult(ex.Message);
			}
		}

		public void Dispose()
		{
			// The flag makes Dispose idempotent: the servers are disposed only on the first call.
			if (disposed)
				return;
			servers.ForEach(s => s.Dispose());
			disposed = true;
		}

		#endregion
	}
}
