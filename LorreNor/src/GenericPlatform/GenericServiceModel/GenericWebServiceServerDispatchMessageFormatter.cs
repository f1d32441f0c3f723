/*
 * Moves data in and out of the host's single generic operation. On the way in, it hands the
 * operation the dispatcher already stored in the message properties. On the way out, it lets the
 * returned operation result build the reply.
 */
using System;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>
	/// Форматтер общей операции хоста: входом служит диспетчер из свойств сообщения,
	/// ответ строит результат операции.
	/// </summary>
	internal sealed class GenericWebServiceServerDispatchMessageFormatter : IDispatchMessageFormatter
	{
		public GenericWebServiceServerDispatchMessageFormatter(GenericServicesHub servicesHub)
		{
			if (servicesHub == null)
				throw new ArgumentNullException(nameof(servicesHub));
		}

		public void DeserializeRequest(Message message, object[] parameters)
		{
			if (!message.Properties.TryGetValue(GenericWebServiceServerDispatcher.Name, out var dispatcher))
				throw new InvalidOperationException("Сообщение [" + message.Headers.To + "] не содержит диспетчер сервисной операции.");
			// The dispatcher becomes the operation's first argument, and no body is deserialized
			// here.
			parameters[0] = dispatcher;
		}

		public Message SerializeReply(MessageVersion messageVersion, object[] parameters, object result)
		{
			// Anything other than GenericWebServiceServerOperationResult fails here, null
			// included; GenericWebServiceServerDispatcher.Invoke returns that type.
			var operationResult = result as GenericWebServiceServerOperationResult;
			if (operationResult == null)
				throw new InvalidOperationException("Сервисная операция вернула [" + result?.GetType().FullName + "] вместо результата операции обобщенного хоста.");
			return operationResult.CreateReplyMessage(messageVersion);
		}
	}
}
