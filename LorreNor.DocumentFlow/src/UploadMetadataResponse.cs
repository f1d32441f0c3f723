using System;

namespace LorreNor.DocumentFlow {
	/// <summary>
	/// Тело ответа загрузки метаданных приложений
	/// </summary>
	[Serializable]
	internal class UploadMetadataResponse
	{
		public AttachesUploadToken Token;
		public AttachToken[] AttachTokens;
		/// <summary>
		/// ConflictTokens is a separate list from AttachTokens, and both travel with Result.
		/// </summary>
		public AttachToken[] ConflictTokens;
		public bool Result;
	}
}
