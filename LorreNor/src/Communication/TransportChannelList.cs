using System;
using System.Collections;
using System.Collections.Generic;
using LorreNor.Communication.Transport;

namespace LorreNor.Communication
{
	/// <summary>
	/// Список каналов.
	/// </summary>
	[Serializable]
	public sealed class TransportChannelList: IEnumerable<TransportChannelInfo>
	{
		/// <summary>
		/// Channels are keyed by Name with the default string comparer, so lookups are
		/// case-sensitive.
		/// </summary>
		private readonly Dictionary<string, TransportChannelInfo> channelList = new Dictionary<string, TransportChannelInfo>();

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="TransportChannelList"/>.
		/// </summary>
		/// <param name="channelInfoList">Список каналов.</param>
		/// <exception cref="ArgumentNullException">Если <paramref name="channelInfoList" /> равен <see langword="null" />.</exception>
		/// <exception cref="ArgumentException">больше одного канала имеют свойство <see cref="TransportChannelInfo.IsDefault">IsDefault</see> установленное в значение <see langword="true" />.</exception>
		public TransportChannelList(IEnumerable<TransportChannelInfo> channelInfoList)
		{
			if (channelInfoList == null)
				throw new ArgumentNullException(nameof(channelInfoList));

			// An empty sequence is allowed and leaves DefaultChannel null. A null element throws
			// NullReferenceException on channel.Name.
			foreach (TransportChannelInfo channel in channelInfoList)
			{
				// A duplicate name throws ArgumentException from Dictionary.Add. A null name
				// throws ArgumentNullException.
				channelList.Add(channel.Name, channel);
				if (channel.IsDefault)
				{
					// A second default channel aborts construction, so at most one default can
					// exist.
					if (DefaultChannel != null)
						throw new ArgumentException(nameof(channelInfoList));
					DefaultChannel = channel;
				}
			}
		}

		/// <summary>
		/// Возвращает информацию о канале по умолчанию.
		/// </summary>
		public TransportChannelInfo DefaultChannel
		{
			get;
			private set;
		}

		/// <summary>
		/// Выполняет определенную функцию для каждого элемента коллекции <see langword="TransportChannelList"/>
		/// </summary>
		public IEnumerator<TransportChannelInfo> GetEnumerator()
		{
			return channelList.Values.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return channelList.Values.GetEnumerator();
		}

		/// <summary>
		/// Возвращает информацию о запрашиваемом канале.
		/// </summary>
		/// <param name="channelName">Имя запрашиваемого канала.</param>
		/// <returns>Информация о запрашиваемом канале.</returns>
		/// <exception cref="ArgumentNullException">Если <paramref name="channelName" /> равен <see langword="null" /> или является пустой строкой.</exception>
		/// <exception cref="InvalidOperationException">Если канал с именем <paramref name="channelName"/> не был найден.</exception>
		public TransportChannelInfo GetChannel(string channelName)
		{
			// Empty and null names are rejected the same way, before lookup.
			if (string.IsNullOrEmpty(channelName))
				throw new ArgumentNullException(nameof(channelName));
			if (!TryGetChannel(channelName, out TransportChannelInfo result))
				throw new InvalidOperationException($"Канал с именем [{channelName}] не зарегистрирован");
			return result;
		}

		/// <summary>
		/// Пытается получить информацию о запрашиваемом канале.
		/// </summary>
		/// <param name="channelName">Имя запрашиваемого канала.</param>
		/// <param name="channelInfo">Информация о запрашиваемом канале.</param>
		/// <returns><see langword="true"/>, если канал найден; иначе <see langword="false"/>.</returns>
		/// <exception cref="ArgumentNullException">Если <paramref name="channelName" /> равен <see langword="null" /> или является пустой строкой.</exception>
		public bool TryGetChannel(string channelName, out TransportChannelInfo channelInfo)
		{
			if (string.IsNullOrEmpty(channelName))
				throw new ArgumentNullException(nameof(channelName));
			// Missing names return false with channelInfo null. Only GetChannel turns that into an
			// exception.
			return channelList.TryGetValue(channelName, out channelInfo);
		}
	}
}
