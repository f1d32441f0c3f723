using System;
using LorreNor.Communication.Transport;

namespace LorreNor.Communication
{
	/// <summary>
	/// Конфигурация сервера.
	/// </summary>
	[Serializable]
	public sealed class ServerContext
	{
		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="ServerContext"/>.
		/// </summary>
		/// <param name="transportRules">Правила транспорта.</param>
		/// <param name="channelList">Список каналов.</param>
		/// <exception cref="ArgumentNullException">Если <paramref name="transportRules" /> равен <see langword="null" />.<br/> - или - <br/>Если <paramref name="channelList" /> равен <see langword="null" />.</exception>
		public ServerContext(TransportRules transportRules, TransportChannelList channelList)
		{
			// Both parts are required. A server context always has rules and a channel list,
			// possibly an empty one.
			if (transportRules == null)
				throw new ArgumentNullException(nameof(transportRules));
			if (channelList == null)
				throw new ArgumentNullException(nameof(channelList));

			TransportRules = transportRules;
			// The list is kept by reference, not copied.
			Channels = channelList;
		}

		/// <summary>
		/// Правила тарнспорта.
		/// </summary>
		public TransportRules TransportRules
		{
			get;
			private set;
		}

		/// <summary>
		/// Список каналов.
		/// </summary>
		public TransportChannelList Channels
		{
			get;
			private set;
		}
	}
}
