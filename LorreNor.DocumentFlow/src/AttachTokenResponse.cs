using System;

namespace LorreNor.DocumentFlow {
	/// <summary>
	/// Тело ответа метода выдачи токенов для SelectItemsStreamingService.InitAttachTokens
	/// </summary>
	[Serializable]
	internal class AttachTokenResponse {
		/// <summary>
		/// The document token and its attach tokens come back together in one response.
		/// </summary>
		public DocumentToken DocumentToken;
		public AttachToken[] AttachTokens;
	}
}
