/*
 * Client provider that turns a channel contract and caller into a typed dispatcher. It passes
 * itself and the host container to GenericWebServiceClientDispatcher.TryCreate and then casts the
 * result to the type the caller asked for, reporting every failure through the out exception.
 */
using System;
using LorreNor.Instrumentation;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>
	/// Клиентский провайдер веб-хоста: диспетчеры вызовов строятся по клиентским точкам хоста «WebHost»,
	/// в списке провайдеров которых есть этот провайдер.
	/// </summary>
	[GenericWebServiceClientProvider(ProviderName, Description = "Клиентский провайдер обобщенных веб-сервисов")]
	internal sealed class GenericWebServiceClientProvider : IGenericWebServiceClientProvider
	{
		/// <summary>
		/// The host container also uses this name as the default when a caller names no provider.
		/// </summary>
		internal const string ProviderName = "WebHost-ClientProvider";

		private readonly IGenericWebServiceHostContainer hostContainer;

		public GenericWebServiceClientProvider(IGenericWebServiceHostContainer hostContainer)
		{
			this.hostContainer = hostContainer ?? throw new ArgumentNullException(nameof(hostContainer));
		}

		public string Name => ProviderName;

		public bool TryGetServiceDispatcher<TDispatcher>(string channelContractName, IGenericWebServiceCaller webServiceCaller, IProfilingEntry profilingEntry,
			out TDispatcher dispatcher, out Exception exception) where TDispatcher : class
		{
			dispatcher = null;
			// On failure, dispatcher stays null and exception is the one TryCreate reported.
			if (!GenericWebServiceClientDispatcher.TryCreate(this, hostContainer, channelContractName, webServiceCaller, out var clientDispatcher, out exception))
				return false;

			// The cast uses as, so a dispatcher of the wrong type returns false with an
			// InvalidCastException that names both types.
			dispatcher = clientDispatcher as TDispatcher;
			if (dispatcher != null)
				return true;
			exception = new InvalidCastException("Диспетчер [" + clientDispatcher.GetType() + "] не приводится к [" + typeof(TDispatcher) + "].");
			return false;
		}
	}
}
