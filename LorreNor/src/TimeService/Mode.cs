namespace LorreNor.TimeService
{
	/// <summary>
	/// Мод режима работы NTP сервера или клиента
	/// </summary>
	public enum Mode
	{
		/// <summary>
		/// Активный симентричный.
		/// </summary>
		SymmetricActive = 0,
		/// <summary>
		/// Пассивный симентричный режим.
		/// </summary>
		SymmetricPassive = 1,
		/// <summary>
		/// Клиентский режим.
		/// </summary>
		Client = 2,
		/// <summary>
		/// Серверный режим.
		/// </summary>
		Server = 3,
		/// <summary>
		///Широковещательный режим.
		/// </summary>
		Broadcast = 4,
		/// <summary>
		/// Unknown is 5, after the named modes 0 to 4, for a mode that is none of them.
		/// </summary>
		Unknown = 5
	}
}
