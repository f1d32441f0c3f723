using System;

namespace LorreNor.DocumentFlow {
	/// <summary>
	/// Тело ответа метода DownloadAttachMetadata
	/// </summary>
	[Serializable]
	internal class DownloadMetadataResponse {
		/// <summary>
		/// This is the only field, so the response carries attach tokens and nothing else.
		/// </summary>
		public AttachToken[] AttachTokens;
	}
}
