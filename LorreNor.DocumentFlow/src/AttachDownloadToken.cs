namespace LorreNor.DocumentFlow
{
	/// <summary>Маркер для загрузки вложений.</summary>
	public class AttachDownloadToken
	{
		/// <summary>
		/// Конструктор.
		/// </summary>
		/// <param name="attachKey">Ключ вложения в системе журнала.</param>
		/// <param name="objectId">Идентификатор объекта, к которому прикреплено вложение.</param>
		/// <param name="itemIndex">Индекс элемента в маркере.</param>
		public AttachDownloadToken(long attachKey, long objectId, long itemIndex)
		{
			// Every value is fixed at construction, and the token exposes no way to change them
			// later.
			this.attachKey = attachKey;
			this.objectId = objectId;
			this.itemIndex = itemIndex;
		}

		/// <summary>Ключ вложения в системе журнала.</summary>
		public long AttachKey { get { return this.attachKey; } }

		/// <summary>Идентификатор объекта, к которому прикреплено вложение.</summary>
		public long ObjectId { get { return this.objectId; } }

		/// <summary>
		/// Индекс элемента в маркере.
		/// </summary>
		public long ItemIndex { get { return this.itemIndex; } }

		private readonly long attachKey;
		private readonly long objectId;
		private readonly long itemIndex;
	}
}
