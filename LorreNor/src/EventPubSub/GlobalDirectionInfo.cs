namespace LorreNor.EventPubSub
{
	using System;
	using LorreNor.AttributeFilter;

	/// <summary>
	/// Содержит информацию о глобальном направлении передачи событий.
	/// </summary>
	internal sealed class GlobalDirectionInfo
	{
		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="GlobalDirectionInfo"/>.
		/// Информация о направления передачи, его исходящем и входящем указателе.
		/// </summary>
		public GlobalDirectionInfo(string[] channelNames, DiscreteDateTime lastEventMessageBucketTime, AttributeFilterGlobal[] serverFilters, Guid serverEventPubSubServiceKey, long lastLocalEventSent, bool receivedAnswer)
		{
			// An empty array is rejected with the same exception as null, so the exception type
			// alone does not tell which case occurred.
			if ((channelNames == null) || (channelNames.Length == 0))
			{
				throw new ArgumentNullException("channelNames");
			}
			
			this.ChannelNames = channelNames;
			this.LastEventMessageBucketTime = lastEventMessageBucketTime;
			this.ServerEventPubSubServiceKey = serverEventPubSubServiceKey;
			this.LastLocalEventSent = lastLocalEventSent;
			this.ReceivedAnswer = receivedAnswer;
			// The server filters are stored as given and may be null; unlike the channel names
			// they are not validated.
			this.ServerFilters = serverFilters;
		}

		/// <summary>
		/// Глобальные фильтры на сервере, переданные при регистрации.
		/// </summary>
		public AttributeFilterGlobal[] ServerFilters
		{
			get;
			private set;
		}

		/// <summary>
		/// Время последней пачки событий.
		/// </summary>
		public DiscreteDateTime LastEventMessageBucketTime
		{
			get;
			private set;
		}

		/// <summary>
		/// Ключ сервера, необходимый для синхронизации имен HostID между всеми серверами.
		/// </summary>
		public Guid ServerEventPubSubServiceKey
		{
			get;
			private set;
		}

		/// <summary>
		/// Наименования каналов публикаций и подписок.
		/// </summary>
		public string[] ChannelNames
		{
			get;
			private set;
		}

		/// <summary>
		/// Последнее переданное сообщение с локального сервера.
		/// </summary>
		public long LastLocalEventSent
		{
			get;
			private set;
		}

		/// <summary>
		/// Получен ли "ответ" с удаленного сервера.
		/// </summary>
		public bool ReceivedAnswer
		{
			get;
			private set;
		}
	}
}
