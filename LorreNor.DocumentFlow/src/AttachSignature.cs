using System;
using GalveBex.Integration;

namespace LorreNor.DocumentFlow
{
	/// <summary>
	/// Подпись вложения
	/// </summary>
	[Serializable]
	public class AttachSignature
	{
		/// <summary>
		/// Содержимое подписи
		/// </summary>
		public byte[] Content;

		/// <summary>
		/// Имя файла подписи
		/// </summary>
		public string FileName;

		/// <summary>
		/// Формат присоединённого файла подписи
		/// </summary>
		public string FormatTypeName;

		/// <summary>
		/// Тип содержимого MIME файла подписи
		/// </summary>
		public string MimeType;

		/// <summary>
		/// Дата и время проверки подписи
		/// </summary>
		public DateTime CheckDateUtc;

		/// <summary>
		/// Статус проверки вложения
		/// </summary>
		public string CheckStatus;

		/// <summary>
		/// Имя подписанта
		/// </summary>
		public string SignatoryFirstName;

		/// <summary>
		/// Фамилия подписанта
		/// </summary>
		public string SignatoryLastName;

		/// <summary>
		/// Отчество подписанта
		/// </summary>
		public string SignatoryMiddleName;

		/// <summary>
		/// Должность подписанта
		/// </summary>
		public string SignatoryRole;

		/// <summary>
		/// Глобальный идентификатор записи проекции
		/// </summary>
		public GlobalRecordId RecordId;

		/// <summary>
		/// Вид подписи
		/// </summary>
		public string SignatureKind;

		/// <summary>
		/// Internal and not shown through a public member, so callers never set it; it is still a
		/// public-facing part of the type's data.
		/// </summary>
		internal long SignatureKey;
	}
}
