using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xaml;


namespace LorreNor.ProcessFlow.Serialization
{
	/// <summary>
	/// Сериализационный элемент, представляющий модель ProcessFlow.
	/// </summary>
	[Serializable]
	public sealed class Model
	{
		#region Конструкторы

		/// <summary>
		/// Инициализирует новый экземпляр класса Model.
		/// </summary>
		public Model()
		{
			// The default constructor leaves Metadata null but always creates an empty VisualData.
			this.VisualData = new VisualDataDictionary();
		}

		/// <summary>
		/// Инициализирует новый экземпляр класса Model с заданными сериализационными элементами метаданных, визуальных данных и списком нераспознанных типов.
		/// </summary>
		/// <param name="metadata">Сериализационный элемент метаданных.</param>
		/// <param name="visualData">Сериализационный элемент визуального описания.</param>
		/// <param name="unrecognizedMetadataTypes">Нераспознанные типы метаданных.</param>
		/// <param name="unrecognizedVisualDataTypes">Нераспознанные типы визуальных данных.</param>
		public Model(Element metadata, IDictionary<string, object> visualData, IEnumerable<UnrecognizedTypeDescriptor> unrecognizedMetadataTypes, IEnumerable<UnrecognizedTypeDescriptor> unrecognizedVisualDataTypes)
		{
			this.Metadata = metadata;
			// A null visualData stays null rather than becoming empty. DeserializeMetadata relies
			// on this to return a model without visual data.
			this.VisualData = ReferenceEquals(visualData, null) ? null : new VisualDataDictionary(visualData);

			if (!ReferenceEquals(unrecognizedMetadataTypes, null))
				this.unrecognizedMetadataTypes.AddRange(unrecognizedMetadataTypes);

			if (!ReferenceEquals(unrecognizedVisualDataTypes, null))
				this.unrecognizedVisualDataTypes.AddRange(unrecognizedVisualDataTypes);
		}

		#endregion

		#region Методы

		/// <summary>
		/// Выполняет сериализацию данного объекта в строку.
		/// </summary>
		/// <returns>Строка, содержащая XAML-описание данного объекта.</returns>
		/// <exception cref="InvalidOperationException">Происходит ошибка сериализации.</exception>
		public string Serialize()
		{
			// Both Metadata and VisualData go into the single returned string.
			return XamlServices.Save(this);
		}

		/// <summary>
		/// Создает новый экземпляр Model, используя заданную строку XAML.
		/// </summary>
		/// <param name="serialized">Строка XAML для преобразования.</param>
		/// <returns>Экземпляр Model, созданный из XAML-строки.</returns>
		/// <exception cref="InvalidOperationException">Происходит ошибка десериализации.</exception>
		public static Model Parse(string serialized)
		{
			// A root that is not a Model yields null rather than an exception.
			return XamlServices.Parse(serialized) as Model;
		}

		/// <summary>
		/// Выполняет сериализацию данного объекта в заданные файлы.
		/// </summary>
		/// <param name="metadataFileName">Имя файла для сериализации метаданных.</param>
		/// <param name="designerFileName">Имя файла для сериализации визуального модели.</param>
		/// <exception cref="IOException">Происходит ошибка сериализации.</exception>
		public void Serialize(string metadataFileName, string designerFileName)
		{
			// Either file name may be blank, and that part is then skipped, unlike
			// Deserialize(string, string), which requires both.
			if (!string.IsNullOrWhiteSpace(metadataFileName))
			{
				// The metadata file carries both versions but never any visual data.
				var meta = new Model
				{
					Version = this.Version,
					DesignerVersion = this.DesignerVersion,
					Metadata = this.Metadata,
					VisualData = null
				};

				XamlServices.Save(metadataFileName, meta);
			}

			if (!string.IsNullOrWhiteSpace(designerFileName))
			{
				// The designer file always has a VisualData, empty if this model has none, and
				// never has Metadata.
				var dsg = new Model
				{
					Version = this.Version,
					DesignerVersion = this.DesignerVersion,
					Metadata = null,
					VisualData = new VisualDataDictionary((this.VisualData ?? new VisualDataDictionary())
						.OrderBy(pair => pair.Key)
						.ToDictionary(pair => pair.Key, pair => pair.Value))
				};

				XamlServices.Save(designerFileName, dsg);
			}
		}

		/// <summary>
		/// Создает в памяти копию сериализованной модели из указанных файла метаданных и файла визуального описания.
		/// </summary>
		/// <param name="metadataFileName">Имя файла метаданных.</param>
		/// <param name="designerFileName">Имя файла визуального описания.</param>
		/// <returns>В памяти копия сериализованной модели из указанных файла метаданных и файла визуального описания.</returns>
		/// <exception cref="ArgumentNullException">Значение metadataFileName равно <see langword="null"/> или является пустой строкой.</exception>
		/// <exception cref="ArgumentNullException">Значение designerFileName равно <see langword="null"/> или является пустой строкой.</exception>
		/// <exception cref="ArgumentException">Файл, заданный параметром metadataFileName, не существует.</exception>
		/// <exception cref="ArgumentException">Файл, заданный параметром designerFileName, не существует.</exception>
		/// <exception cref="SerializationException">Происходит ошибка десериализации.</exception>
		/// <exception cref="InvalidOperationException">Версии свойств файла метаданных и файла визуального описания различны.</exception>
		public static Model Deserialize(string metadataFileName, string designerFileName)
		{
			// Both files are required here, and the blank-name checks run before either file is
			// opened.
			if (string.IsNullOrWhiteSpace(metadataFileName))
				throw new ArgumentNullException("metadataFileName");

			if (string.IsNullOrWhiteSpace(designerFileName))
				throw new ArgumentNullException("designerFileName");

			// Each file is read as a whole Model. Only Metadata and metadata types are taken from
			// the first, and only VisualData and visual types from the second.
			var meta = Deserialize(metadataFileName);
			var dsg = Deserialize(designerFileName);

			// System.Version comparison is by value, and two null versions count as equal. A
			// mismatch in either version stops the merge.
			if (meta.Version != dsg.Version)
				throw new InvalidOperationException("Версии визуальной и модели метаданных различны.");

			if (meta.DesignerVersion != dsg.DesignerVersion)
				throw new InvalidOperationException("Версии дизайнера визуальной и модели метаданных различны.");

			// The result takes its versions from the metadata file, which the checks above prove
			// equal to the designer file's.
			return new Model(meta.Metadata, dsg.VisualData, meta.unrecognizedMetadataTypes, dsg.unrecognizedVisualDataTypes) { Version = meta.Version, DesignerVersion = meta.DesignerVersion };
		}

		/// <summary>
		/// Создает в памяти копию сериализованной модели из указанного файла.
		/// </summary>
		/// <param name="fileName">Имя файла для восстановления сериализованного состояния.</param>
		/// <returns>В памяти копия модели метаданных из указанного файла.</returns>
		/// <exception cref="ArgumentNullException">Значение fileName равно <see langword="null"/> или является пустой строкой.</exception>
		/// <exception cref="ArgumentException">Файл, заданный параметром fileName, не существует.</exception>
		/// <exception cref="SerializationException">Происходит ошибка десериализации.</exception>
		private static Model Deserialize(string fileName)
		{
			if (string.IsNullOrWhiteSpace(fileName))
				throw new ArgumentNullException("fileName", "Имя файла модели не должно быть пустым.");

			if (!File.Exists(fileName))
				throw new ArgumentException(string.Format("Файл модели [{0}] не существует.", fileName), "fileName");

			// Every failure inside, including the "no Model" InvalidOperationException, is
			// rethrown as SerializationException naming the file. The ArgumentExceptions above are
			// thrown before the try and reach the caller unwrapped.
			try
			{
				using (var stream = File.OpenRead(fileName))
					return Deserialize(stream);
			}
			catch (Exception e)
			{
				throw new SerializationException(string.Format("Ошибка при десериализации файла модели [{0}].", fileName), e);
			}
		}

		/// <summary>
		/// Создает в памяти копию сериализованной модели из указанного потока.
		/// </summary>
		/// <param name="stream">Источник XAML-данных модели.</param>
		/// <returns>В памяти копия модели метаданных из указанного потока.</returns>
		/// <exception cref="ArgumentNullException">Значение stream равно <see langword="null"/>.</exception>
		/// <exception cref="SerializationException">Происходит ошибка десериализации.</exception>
		public static Model Deserialize(Stream stream)
		{
			// A fresh context per call keeps unrecognized types from one read out of the next.
			var context = new SubstituteXamlSchemaContext();
			Model model = null;

			// Reader and writer share the one context, and it is queried after the transform.
			using (var reader = new XamlXmlReader(stream, context))
			using (var writer = new SubstituteIgnoreXamlObjectWriter(context))
			{
				XamlServices.Transform(reader, writer);
				model = writer.Result as Model;
			}

			// This is not wrapped here; only the file overloads turn it into
			// SerializationException.
			if (ReferenceEquals(model, null))
				throw new InvalidOperationException("Не удалось выполнить десериализацию модели: поток не содержит модели ProcessFlow.");
				
			// All unrecognized types go into one list. They count as visual only when the model
			// has visual data and no metadata; otherwise, including when both parts are absent,
			// they count as metadata.
			if (context.HasUnrecognizedTypes)
			{
				bool hasMetadata = !ReferenceEquals(model.Metadata, null);
				bool hasVisualData = !ReferenceEquals(model.VisualData, null);
				if (hasMetadata || !hasVisualData)
					model.unrecognizedMetadataTypes.AddRange(context.UnrecognizedTypes);
				else
					model.unrecognizedVisualDataTypes.AddRange(context.UnrecognizedTypes);
			}

			return model;
		}

		/// <summary>
		/// Создает в памяти копию сериализованной модели из указанного читателя.
		/// </summary>
		/// <param name="reader">Источник XAML-данных модели.</param>
		/// <returns>В памяти копия модели метаданных из указанного читателя.</returns>
		/// <exception cref="ArgumentNullException">Значение reader равно <see langword="null"/>.</exception>
		/// <exception cref="SerializationException">Происходит ошибка десериализации.</exception>
		public static Model Deserialize(TextReader reader)
		{
			// This mirrors Deserialize(Stream) step for step, so any change must be made in both.
			var context = new SubstituteXamlSchemaContext();
			Model model = null;

			using (var xReader = new XamlXmlReader(reader, context))
			using (var writer = new SubstituteIgnoreXamlObjectWriter(context))
			{
				XamlServices.Transform(xReader, writer);
				model = writer.Result as Model;
			}

			if (ReferenceEquals(model, null))
				throw new InvalidOperationException("Не удалось выполнить десериализацию модели: читатель не содержит модели ProcessFlow.");

			if (context.HasUnrecognizedTypes)
			{
				bool hasMetadata = !ReferenceEquals(model.Metadata, null);
				bool hasVisualData = !ReferenceEquals(model.VisualData, null);
				if (hasMetadata || !hasVisualData)
					model.unrecognizedMetadataTypes.AddRange(context.UnrecognizedTypes);
				else
					model.unrecognizedVisualDataTypes.AddRange(context.UnrecognizedTypes);
			}

			return model;
		}

		/// <summary>
		/// Создает в памяти копию сериализованной модели из указанного файла.
		/// </summary>
		/// <param name="fileName">Имя файла источника метаданных.</param>
		/// <returns>В памяти копия модели из указанного потока.</returns>
		/// <exception cref="ArgumentNullException">Значение fileName равно <see langword="null"/> или является пустой строкой.</exception>
		/// <exception cref="ArgumentException">Файл, заданный параметром fileName, не существует.</exception>
		/// <exception cref="SerializationException">Происходит ошибка десериализации.</exception>
		public static Model DeserializeMetadata(string fileName)
		{
			if (string.IsNullOrWhiteSpace(fileName))
				throw new ArgumentNullException("fileName", "Имя файла метаданных модели не должно быть пустым.");

			if (!File.Exists(fileName))
				throw new ArgumentException(string.Format("Файл метаданных модели [{0}] не существует.", fileName), "fileName");

			try
			{
				using (var stream = File.OpenRead(fileName))
					return DeserializeMetadata(stream);
			}
			catch (Exception e)
			{
				throw new SerializationException(string.Format("Ошибка при десериализации файла метаданных модели [{0}].", fileName), e);
			}
		}

		/// <summary>
		/// Создает в памяти копию сериализованной модели метаданных из указанного потока.
		/// </summary>
		/// <param name="stream">Источник XAML-данных метаданных.</param>
		/// <returns>В памяти копия модели метаданных из указанного потока.</returns>
		/// <exception cref="ArgumentNullException">Значение stream равно <see langword="null"/>.</exception>
		/// <exception cref="SerializationException">Происходит ошибка десериализации.</exception>
		public static Model DeserializeMetadata(Stream stream)
		{
			if (ReferenceEquals(stream, null))
				throw new ArgumentNullException("stream");

			var temp = Deserialize(stream);
			// Passing null keeps VisualData null and drops visual unrecognized types, leaving a
			// metadata-only model.
			return new Model(temp.Metadata, null, temp.unrecognizedMetadataTypes, null) { Version = temp.Version, DesignerVersion = temp.DesignerVersion };
		}

		/// <summary>
		/// Создает в памяти копию сериализованной модели метаданных из указанного читателя.
		/// </summary>
		/// <param name="reader">Источник XAML-данных метаданных.</param>
		/// <returns>В памяти копия модели метаданных из указанного читателя.</returns>
		/// <exception cref="ArgumentNullException">Значение reader равно <see langword="null"/>.</exception>
		/// <exception cref="SerializationException">Происходит ошибка десериализации.</exception>
		public static Model DeserializeMetadata(TextReader reader)
		{
			if (ReferenceEquals(reader, null))
				throw new ArgumentNullException("reader");

			// This has the same effect as the Stream overload: visual data and its unrecognized
			// types are dropped.
			var temp = Deserialize(reader);
			return new Model(temp.Metadata, null, temp.unrecognizedMetadataTypes, null) { Version = temp.Version, DesignerVersion = temp.DesignerVersion };
		}

		/// <summary>
		/// Создает в памяти копию сериализованной модели визуальных данных из указанного файла.
		/// </summary>
		/// <param name="fileName">Имя файла источника визуальных данных.</param>
		/// <returns>В памяти копия модели визуальных данных из указанного потока.</returns>
		/// <exception cref="ArgumentNullException">Значение fileName равно <see langword="null"/> или является пустой строкой.</exception>
		/// <exception cref="ArgumentException">Файл, заданный параметром fileName, не существует.</exception>
		/// <exception cref="SerializationException">Происходит ошибка десериализации.</exception>
		public static Model DeserializeVisual(string fileName)
		{
			if (string.IsNullOrWhiteSpace(fileName))
				throw new ArgumentNullException("fileName", "Имя файла визуальных данных модели не должно быть пустым.");

			if (!File.Exists(fileName))
				throw new ArgumentException(string.Format("Файл визуальных данных модели [{0}] не существует.", fileName), "fileName");

			try
			{
				using (var stream = File.OpenRead(fileName))
					return DeserializeVisual(stream);
			}
			catch (Exception e)
			{
				throw new SerializationException(string.Format("Ошибка при десериализации файла визуальных данных модели [{0}].", fileName), e);
			}
		}

		/// <summary>
		/// Создает в памяти копию сериализованной модели визуальных данных из указанного потока.
		/// </summary>
		/// <param name="stream">Источник XAML-данных визуальных данных.</param>
		/// <returns>В памяти копия модели визуальных данных из указанного потока.</returns>
		/// <exception cref="ArgumentNullException">Значение stream равно <see langword="null"/>.</exception>
		/// <exception cref="SerializationException">Происходит ошибка десериализации.</exception>
		public static Model DeserializeVisual(Stream stream)
		{
			if (ReferenceEquals(stream, null))
				throw new ArgumentNullException("stream");

			var temp = Deserialize(stream);
			// VisualData is never null in the result. If the stream also held metadata, its
			// unrecognized types were filed as metadata types and are not carried over.
			return new Model(null, temp.VisualData ?? new VisualDataDictionary(), null, temp.UnrecognizedVisualDataTypes) { Version = temp.Version, DesignerVersion = temp.DesignerVersion };
		}

		#endregion

		#region Свойства

		/// <summary>
		/// Сериализационный элемент метаданных.
		/// </summary>
		[DefaultValue(null)]
		public Element Metadata
		{
			get;
			set;
		}

		/// <summary>
		/// Сериализационный элемент визуального описания.
		/// </summary>
		[DefaultValue(null)]
		public VisualDataDictionary VisualData
		{
			get;
			set;
		}

		/// <summary>
		/// Возвращает или задает значение, показывающее, какая версия метаданных. Это задаваемое пользователем значение.
		/// </summary>
		[TypeConverter(typeof(VersionTypeConverter))]
		public Version Version
		{
			get;
			set;
		}

		/// <summary>
		/// Возвращает или задает значение, показывающее, какая версия сериализации. Это значение устанавливается дизайнером.
		/// </summary>
		[TypeConverter(typeof(VersionTypeConverter))]
		public Version DesignerVersion
		{
			get;
			set;
		}

		/// <summary>
		/// Список нераспознанных типов в метаданных.
		/// </summary>
		public IList<UnrecognizedTypeDescriptor> UnrecognizedMetadataTypes
		{
			// This returns the live list, not a copy, so changes made through it alter the model.
			get { return this.unrecognizedMetadataTypes; }
		}

		/// <summary>
		/// Список нераспознанных типов в визуальных данных.
		/// </summary>
		public IList<UnrecognizedTypeDescriptor> UnrecognizedVisualDataTypes
		{
			// This also returns the live list; DeserializeVisual reads through this property,
			// which gives the same list as the field.
			get { return this.unrecognizedVisualDataTypes; }
		}

		#endregion

		#region Поля

		readonly List<UnrecognizedTypeDescriptor> unrecognizedMetadataTypes = new List<UnrecognizedTypeDescriptor>();

		readonly List<UnrecognizedTypeDescriptor> unrecognizedVisualDataTypes = new List<UnrecognizedTypeDescriptor>();

		#endregion
	}
}
