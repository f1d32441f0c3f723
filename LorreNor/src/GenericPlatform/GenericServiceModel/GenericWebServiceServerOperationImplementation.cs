/*
 * Presents an incoming request to service code as a GenericWebServiceServerOperation, reading
 * headers, method and addresses from the dispatcher each time they are asked for.
 * GenericWebServiceServerDispatcher.Invoke creates one of these per request and passes it to the
 * service. It then calls CreateResult, which pairs the service result and outputs with the same
 * dispatcher. The request body is read only when the service asks for it, through ReadBody.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.ServiceModel.Channels;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>
	/// Операция веб-сервиса поверх диспетчера входящего запроса.
	/// </summary>
	internal class GenericWebServiceServerOperationImplementation : GenericWebServiceServerOperation
	{
		private readonly GenericWebServiceServerDispatcher dispatcher;

		internal GenericWebServiceServerOperationImplementation(GenericWebServiceServerDispatcher dispatcher)
		{
			this.dispatcher = dispatcher ?? throw new ArgumentNullException(nameof(dispatcher));
			// Wrapped once here; the dispatcher's constructor already rejected a null match.
			UriTemplateMatch = new UriTemplateMatchAdapter(dispatcher.UriTemplateMatch);
		}

		public override WebHeaderCollection Headers => dispatcher.MessageProperty.Headers;

		public override string Method => dispatcher.Method;

		public override Uri EndpointUri => dispatcher.EndpointUri;

		public override Uri RequestUri => dispatcher.RequestUri;

		public override IGenericUriTemplateMatch UriTemplateMatch { get; }

		/// <summary>
		/// Тело запроса: хост принимает все тела в формате Raw (элемент Binary); пустое сообщение дает пустой поток.
		/// </summary>
		public override Stream CreateRequestStream()
		{
			return ReadBody(dispatcher.RawMessage);
		}

		internal static Stream ReadBody(Message message)
		{
			// Checked first, so an empty message gives an empty stream even when it has no body
			// format property.
			if (message.IsEmpty)
				return new MemoryStream();

			// The return value is ignored: a missing property leaves value null, which fails the
			// check below and throws.
			message.Properties.TryGetValue(WebBodyFormatMessageProperty.Name, out var value);
			if (!(value is WebBodyFormatMessageProperty property) || property.Format != WebContentFormat.Raw)
				throw new InvalidOperationException("Тело сообщения [" + message.Headers.To + "] не в формате Raw.");

			// Mono's web encoder hands raw bodies over as its own message type with the body stream on it.
			if (message.GetType() == GenericWebServiceServerOperationResult.MonoRawMessageType)
				return (Stream)message.GetType().GetProperty("Stream").GetValue(message);

			// On this path the whole body is decoded into memory, and the reader is disposed
			// before the caller gets the stream, which is read-only.
			using (var reader = message.GetReaderAtBodyContents())
			{
				// Throws if the first element of the body is not Binary.
				reader.ReadStartElement("Binary");
				return new MemoryStream(reader.ReadContentAsBase64(), false);
			}
		}

		internal GenericWebServiceServerOperationResult CreateResult(object result, object[] outputs)
		{
			return new GenericWebServiceServerOperationResult(dispatcher, result, outputs);
		}

		internal sealed class UriTemplateMatchAdapter : IGenericUriTemplateMatch
		{
			private readonly UriTemplateMatch match;

			public UriTemplateMatchAdapter(UriTemplateMatch match)
			{
				this.match = match;
			}

			public Uri BaseUri => match.BaseUri;
			public NameValueCollection BoundVariables => match.BoundVariables;
			public NameValueCollection QueryParameters => match.QueryParameters;
			public Collection<string> RelativePathSegments => match.RelativePathSegments;
			public Uri RequestUri => match.RequestUri;
			public Collection<string> WildcardPathSegments => match.WildcardPathSegments;
		}
	}
}
