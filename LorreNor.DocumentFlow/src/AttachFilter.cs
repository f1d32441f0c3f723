using System;
using System.Collections.Generic;

namespace LorreNor.DocumentFlow
{
	/// <summary>
	/// Фильтр для получения информации о вложениях
	/// </summary>
	[Serializable]
	public class AttachFilter : IFilter
	{
		/// <summary>
		/// Создает новый экземпляр класса
		/// </summary>
		public AttachFilter()
		{
			// The list is created here and has no setter, so callers add numbers to it rather than
			// replace it. Empty means no restriction by owner.
			AttachRecordNumbers = new List<AttachRecordNumber>();
		}

		/// <summary>
		/// Пустой фильтр.
		/// Пустой фильтр означает что будут возвращены все данные.
		/// </summary>
		public static AttachFilter Empty => new AttachFilter();

		internal AttachKind AttachKind { get; set; }

		/// <summary>
		/// Тип формата вложения
		/// </summary>
		public string FormatType { get; set; }

		/// <summary>
		/// Имя файла вложения
		/// </summary>
		public string FileName { get; set; }

		/// <summary>
		/// Номер документа - владельца вложения
		/// </summary>
		public List<AttachRecordNumber> AttachRecordNumbers { get; }

		/// <summary>
		/// The only setter path for AttachKind, and only library code can reach it.
		/// </summary>
		internal void SetAttachKind(AttachKind attachKind)
		{
			AttachKind = attachKind;
		}
	}
}
