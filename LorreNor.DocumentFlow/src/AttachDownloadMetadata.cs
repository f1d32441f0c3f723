using System;
using GalveBex.Integration;

namespace LorreNor.DocumentFlow
{
	/// <summary>
	/// Метаданные для загрузки вложения.
	/// </summary>
	public class AttachDownloadMetadata
	{
		/// <summary>
		/// Индекс элемента в маркере.
		/// </summary>
		public long ItemIndex;

		/// <summary>
		/// Номер записи внешней системы присоединённого вложения.
		/// </summary>
		public AttachRecordNumber AttachRecordNumber;

		/// <summary>
		/// Глобальный идентификатор записи проекции.
		/// </summary>
		public GlobalRecordId GlobalRecordId;

		/// <summary>
		/// Длина содержимого вложения, байт.
		/// </summary>
		public long Length;

		/// <summary>
		/// Имя файла.
		/// </summary>
		public string FileName;

		/// <summary>
		/// Домен присоединённого вложения.
		/// </summary>
		public string DomainName;

		/// <summary>
		/// Код провайдера системы
		/// </summary>
		public string ProviderName;

		/// <summary>
		/// Вид вложения
		/// </summary>
		public string AttachKind;

		/// <summary>
		/// Номер записи внешней системы документа.
		/// </summary>
		public DocumentRecordNumber DocumentRecordNumber;

		/// <summary>
		/// Тип содержимого MIME
		/// </summary>
		public string MimeType;

		/// <summary>
		/// Дата и время создания в UTC
		/// </summary>
		public DateTime CreateDate;

		/// <summary>
		/// Дата и время последнего изменения в UTC
		/// </summary>
		public DateTime ModifyDate;

		/// <summary>
		/// Данные по подписям вложения
		/// </summary>
		public SignatureData[] Signatures;

		/// <summary>
		/// Контрольная сумма вложения
		/// </summary>
		public Guid Hash;
	}
}
