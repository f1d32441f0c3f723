using System;
using System.ServiceModel.Channels;
using LorreNor.Instrumentation;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>
	/// Диспетчер одного входящего веб-запроса, выбранный провайдером по шаблону адреса.
	/// Инвокер хоста кладет его в свойства сообщения под именем <see cref="Name"/>.
	/// </summary>
	internal abstract class GenericWebServiceServerDispatcher
	{
		public const string Name = "GenericWebServiceServerDispatcher";

		private readonly GenericWebServiceServerMessageFields messageFields;

		protected GenericWebServiceServerDispatcher(GenericWebServiceServerMessageFields messageFields, UriTemplateMatch uriTemplateMatch)
		{
			this.messageFields = messageFields ?? throw new ArgumentNullException(nameof(messageFields));
			UriTemplateMatch = uriTemplateMatch ?? throw new ArgumentNullException(nameof(uriTemplateMatch));
		}

		public abstract UriTemplate UriTemplate { get; }

		public UriTemplateMatch UriTemplateMatch { get; }

		public IProfilingEntry TraceProfilingEntry => messageFields.ProfilingEntry;

		public string Method => messageFields.Method;

		public HttpRequestMessageProperty MessageProperty => messageFields.MessageProperty;

		public Uri EndpointUri => messageFields.EndpointUri;

		public Uri RequestUri => messageFields.RequestUri;

		public Message RawMessage => messageFields.RawMessage;

		public string Site => messageFields.Site;

		public string Network => messageFields.Network;

		/// <summary>
		/// Исполняет операцию и возвращает <see cref="GenericWebServiceServerOperationResult"/>, из которого строится ответ.
		/// </summary>
		public virtual object Invoke(out object[] outputs)
		{
			var operation = new GenericWebServiceServerOperationImplementation(this);
			var result = Invoke(operation, out outputs);
			return operation.CreateResult(result, outputs);
		}

		/// <summary>
		/// Исполняет операцию сервиса; диспетчеры, переопределяющие <see cref="Invoke(out object[])"/>, сюда не приходят.
		/// </summary>
		public virtual object Invoke(GenericWebServiceServerOperation webServiceServerOperation, out object[] outputs)
		{
			throw new InvalidOperationException("Диспетчер [" + GetType().FullName + "] не исполняет сервисные операции для [" + RequestUri + "].");
		}

		public override string ToString()
		{
			return Method + " " + RequestUri + " (" + UriTemplate + ")";
		}
	}
}
