/*
 * Mutable bag of request data that a provider reads to choose a dispatcher. The dispatcher keeps
 * this same instance and reads each value from it on every access, so later changes show through
 * the dispatcher.
 */
using System;
using System.ServiceModel.Channels;
using LorreNor.Instrumentation;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>
	/// Поля входящего веб-сообщения, по которым провайдер подбирает диспетчер.
	/// </summary>
	internal sealed class GenericWebServiceServerMessageFields
	{
		public IGenericWebServiceServerChannelFactory ChannelFactory { get; set; }
		public Uri EndpointUri { get; set; }
		public Uri RequestUri { get; set; }
		public Message RawMessage { get; set; }
		public HttpRequestMessageProperty MessageProperty { get; set; }
		public string Method { get; set; }
		public IProfilingEntry ProfilingEntry { get; set; }
		public string Network { get; set; }
		public string Site { get; set; }
	}
}
