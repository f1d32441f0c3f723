namespace LorreNor.DocumentFlow {
	/// <summary>
	/// Параметры контроллера зарезервированных идентификаторов.
	/// </summary>
	internal class ReserveRecordNumbersSettings {
		/// <summary>
		/// Timeouts are in whole hours. ReserveDocumentMaxCount limits how many documents one
		/// reserve call may take.
		/// </summary>
		public readonly int DefaultExpirationTimeoutInHours;
		public readonly int MinExpirationTimeoutInHours;
		public readonly int MaxExpirationTimeoutInHours;
		public readonly int ReserveDocumentMaxCount;

		/// <summary>
		/// Initializes a new instance of the <see cref="ReserveRecordNumbersSettings"/> class.
		/// </summary>
		/// <param name="defaultExpirationTimeoutInHours">Defaulte timeout in hours.</param>
		/// <param name="minExpirationTimeoutInHours">Minimal allow timeout in hours.</param>
		/// <param name="maxExpirationTimeoutInHours">Maximum allow timeout in hours.</param>
		/// <param name="reserveDocumentMaxCount">Maximum documents for reserve in 1 call</param>
		public ReserveRecordNumbersSettings(int defaultExpirationTimeoutInHours,
			int minExpirationTimeoutInHours,
			int maxExpirationTimeoutInHours,
			int reserveDocumentMaxCount) {
			// The arguments come in the order default, min, max, count, and all are int, so a
			// swapped pair compiles unnoticed.
			DefaultExpirationTimeoutInHours = defaultExpirationTimeoutInHours;
			ReserveDocumentMaxCount = reserveDocumentMaxCount;
			MinExpirationTimeoutInHours = minExpirationTimeoutInHours;
			MaxExpirationTimeoutInHours = maxExpirationTimeoutInHours;
		}
	}
}
