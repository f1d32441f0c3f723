using System;
using GalveBex.Integration;

namespace LorreNor.DocumentFlow
{
	/// <summary>
	/// Метаданные для выгрузки вложения в ББД
	/// </summary>
	[Serializable]
	public class AttachUploadMetadata
	{
		/// <summary>
		/// Глобальный идентификатор записи проекции
		/// </summary>
		public GlobalRecordId GlobalRecordId;

		/// <summary>
		/// Длина содержимого вложения, байт
		/// </summary>
		public long Length;

		/// <summary>
		/// Имя файла
		/// </summary>
		public string FileName;

		/// <summary>
		/// Вид вложения
		/// </summary>
		public AttachKind AttachKind;

		/// <summary>
		/// Номер записи внешней системы документа
		/// </summary>
		public Guid DocumentRecordNumber;

		/// <summary>
		/// Тип содержимого МIМЕ
		/// </summary>
		public string MimeType;

		/// <summary>
		/// Дата и время создания в UTC
		/// </summary>
		public DateTime CreateDate;

		/// <summary>
		/// Дата и время последнего изменения в UTС
		/// </summary>
		public DateTime ModifyDate;

		/// <summary>
		/// Данные по подписям вложения
		/// </summary>
		public AttachSignature[] Signatures;

		/// <summary>
		/// Контрольная сумма вложения
		/// </summary>
		public Guid Hash;

		/// <summary>
		/// Номер записи внешней системы документа.
		/// </summary>
		public long DocumentKey;

		/// <summary>
		/// Формат присоединяемого файла.
		/// </summary>
		public string FormatType;

		/// <summary>
		/// Проверять конфликты, независимо от настроек провайдера.
		/// </summary>
		public bool CheckConflicts;
	}
}
