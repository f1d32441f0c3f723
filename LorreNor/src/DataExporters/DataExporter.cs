using System;
using System.IO;
using System.Data;
using System.Threading;

namespace LorreNor.DataExporters
{
	/// <summary>
	/// Базовый класс для выгрузки данных в документ.
	/// </summary>
	internal abstract class DataExporter : IDisposable
	{
		/// <summary>
		/// Токен отмены операции.
		/// </summary>
		protected readonly CancellationToken cancellationToken;
		private readonly string fileExtension;
		private readonly int boundRowCount;

		#region Init

		/// <summary>
		/// Создает экземпляр класса <see cref="DataExporter"/>.
		/// </summary>
		/// <param name="cancellationToken">Токен отмены операции.</param>
		/// <param name="maxRowCount">Максимальное количество загружаемых строк.</param>
		/// <param name="fileExtension">Расширение выходного файла.</param>
		protected DataExporter(CancellationToken cancellationToken, int maxRowCount, string fileExtension)
		{
			this.cancellationToken = cancellationToken;
			this.fileExtension = fileExtension;
			this.boundRowCount = maxRowCount;
		}

		/// <summary>
		/// Возвращает расширение выходного файла.
		/// </summary>
		public string FileExtension => fileExtension;

		/// <summary>
		/// Возвращает количество загружаемых строк.
		/// </summary>
		public int BoundRowCount => boundRowCount;

		/// <summary>
		/// Возвращает количество всех строк.
		/// </summary>
		public int TotalRowCount { get; protected set; }

		#endregion

		/// <summary>
		/// Создает выходной документ.
		/// </summary>
		/// <param name="outputStream">Поток для записи.</param>
		public abstract void CreateDocument(Stream outputStream);

		#region Fill

		/// <summary>
		/// Заполняет создаваемый документ данными.
		/// </summary>
		/// <param name="sheetName">Название страницы в документе.</param>
		/// <param name="dataReader">Источник данных.</param>
		/// <param name="columnExporters">Экспортеры колонок.</param>
		public abstract void Fill(string sheetName, IDataReader dataReader, ColumnExporterCollection columnExporters);

		/// <summary>
		/// Заполняет создаваемый документ данными.
		/// </summary>
		/// <param name="sheetName">Название страницы в документе.</param>
		/// <param name="dataReader">Источник данных.</param>
		public void Fill(string sheetName, IDataReader dataReader)
		{
			// With no exporters given, one column is made per reader field with the field name as
			// header.
			ColumnExporterCollection exporters = GetColumnExportersFromReader(dataReader);

			Fill(sheetName, dataReader, exporters);
		}

		#endregion

		/// <summary>
		/// Завершает выгрузку данных и закрывает документ.
		/// </summary>
		public abstract void CloseDocument();

		#region Export

		/// <summary>
		/// Выполняет выгрузку данных.
		/// </summary>
		/// <param name="outputStream">Выходной поток.</param>
		/// <param name="dataReader">Источник данных.</param>
		/// <param name="columnExporters">Экспортеры колонок.</param>
		/// <param name="sheetName">Название страницы в документе.</param>
		public void Export(Stream outputStream, IDataReader dataReader, ColumnExporterCollection columnExporters, string sheetName)
		{
			// The order create, fill, close is required. A single export produces a document with
			// one sheet.
			CreateDocument(outputStream);
			Fill(sheetName, dataReader, columnExporters);
			CloseDocument();
		}

		/// <summary>
		/// Выполняет выгрузку данных.
		/// </summary>
		/// <param name="outputStream">Выходной поток.</param>
		/// <param name="dataReader">Источник данных.</param>
		/// <param name="sheetName">Название страницы в документе.</param>
		public void Export(Stream outputStream, IDataReader dataReader, string sheetName)
		{
			ColumnExporterCollection exporters = GetColumnExportersFromReader(dataReader);

			Export(outputStream, dataReader, exporters, sheetName);
		}

		/// <summary>
		/// Выполняет выгрузку данных.
		/// </summary>
		/// <param name="fileName">Имя выходного файла.</param>
		/// <param name="dataReader">Источник данных.</param>
		/// <param name="columnExporters">Экспортеры колонок.</param>
		/// <param name="sheetName">Название страницы в документе.</param>
		public void Export(string fileName, IDataReader dataReader, ColumnExporterCollection columnExporters, string sheetName)
		{
			// File.Create overwrites any existing file. The stream is disposed only after
			// CloseDocument, so the document is finished before the file closes.
			using (FileStream outputStream = File.Create(fileName))
			{
				Export(outputStream, dataReader, columnExporters, sheetName);
			}
		}

		/// <summary>
		/// Выполняет выгрузку данных.
		/// </summary>
		/// <param name="fileName">Имя выходного файла.</param>
		/// <param name="dataReader">Источник данных.</param>
		/// <param name="sheetName">Название страницы в документе.</param>
		public void Export(string fileName, IDataReader dataReader, string sheetName)
		{
			using (FileStream outputStream = File.Create(fileName))
			{
				Export(outputStream, dataReader, sheetName);
			}
		}
		#endregion

		private ColumnExporterCollection GetColumnExportersFromReader(IDataReader dataReader)
		{
			// The field order and types come from the reader's current result set, so this must
			// run before rows are read.
			int fieldCount = dataReader.FieldCount;

			var exporters = new ColumnExporterCollection();

			for (int i = 0; i < fieldCount; i++)
			{
				string fieldName = dataReader.GetName(i);
				Type fieldType = dataReader.GetFieldType(i);

				// The exporter gets the field ordinal i and the field type reported by the reader.
				var exporter = new ColumnExporter(fieldName, i, fieldType)
				{
					Header = fieldName
				};

				exporters.Add(exporter);
			}

			return exporters;
		}

		/// <summary>
		/// Освобождает все ресурсы, занятые объектом <see cref="DataExporter"/>.
		/// </summary>
		/// <param name="disposing">Определяет, что метод <see cref="Dispose()"/> был явно вызван; иначе - вызвана сборка мусора.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// CloseDocument runs on Dispose even after Export has already called it, so
				// implementations must allow repeated calls.
				CloseDocument();
			}
		}

		/// <summary>
		/// Освобождает все ресурсы, занятые объектом <see cref="DataExporter"/>.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			// No finalizer is declared here, so suppressing finalization matters only for derived
			// classes that declare one.
			GC.SuppressFinalize(this);
		}
	}
}
