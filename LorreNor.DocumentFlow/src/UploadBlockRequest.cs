using System;

namespace LorreNor.DocumentFlow {
	/// <summary>
	/// Тело запроса загрузки блока данных приложений
	/// </summary>
	[Serializable]
	internal class UploadBlockRequest
	{
		public AttachesUploadToken Token;
		public byte[] Buffer;
		/// <summary>
		/// Length is its own field, sent alongside Buffer, and nothing here ties it to
		/// Buffer.Length.
		/// </summary>
		public int Length;
	}
}
