using System;

namespace LorreNor.GenericPlatform
{
	/// <summary>
	///  Хранилище данных уровня хоста клиентского сеанса, предоставляемых функциями универсальной платформы.
	/// </summary>
	[Serializable]
	class LogicalSession
	{
		/// <summary>
		/// Создание экземпляра контейнера данных для уровня клиентского сеанса.
		/// </summary>
		/// <param name="hostKey">Идентификатор хоста клиента.</param>
		/// <param name="hostId">Uid хоста</param>
		/// <param name="sessionKey">Уникальный, в контексте процесса, идентификатор установленного сеанса.</param>
		/// <param name="sessionId">Uid сессии для обеспечения сопоставления лога сессии мгновенному состоянию сессии в памяти</param>
		/// <param name="userKey">Идентификатор пользователя.</param>
		/// <param name="hostGroupKey">Идентификатор группы ресурсов.</param>
		public LogicalSession(uint hostKey, Guid hostId, long userKey, long hostGroupKey, ulong sessionKey, Guid sessionId)
		{
			// Every value is stored as given with no check, so an empty Guid or a zero key is
			// accepted here.
			HostKey = hostKey;
			HostId = hostId;
			UserKey = userKey;
			HostGroupKey = hostGroupKey;
			SessionKey = sessionKey;
			SessionId = sessionId;
		}

		/// <summary>
		/// Идентификатор хоста клиента для процесса.
		/// </summary>
		public uint HostKey { get; private set; }

		/// <summary>
		/// Unlike HostKey, this Guid identifies the host beyond the current process.
		/// </summary>
		public Guid HostId { get; private set; }

		/// <summary>
		/// Идентификатор пользователя.
		/// </summary>
		public long UserKey { get; private set; }

		/// <summary>
		/// Идентификатор группы ресурсов, к которой должен быть отнесен клиентский сеанс.
		/// </summary>
		public long HostGroupKey { get; set; }

		/// <summary>
		/// Уникальный в контексте процесса, но не хоста, идентификатор логического сеанса.
		/// </summary>
		public ulong SessionKey { get; private set; }

		/// <summary>
		/// Uid логического сеанса для обеспечения сопоставления лога сессии мгновенному состоянию сессии в памяти
		/// </summary>
		public Guid SessionId { get; private set; }
	}
}
