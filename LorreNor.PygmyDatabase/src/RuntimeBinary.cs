using System;
using System.IO;
using System.Text;

namespace LorreNor.PygmyDatabase
{
	/// <summary>
	/// Представляет двоичные данные времени выполнения.
	/// </summary>
	public class RuntimeBinaryBlob : BinaryBlob
	{
		/// <summary>
		/// Хранилище данных базы данных.
		/// </summary>
		private readonly DatabaseStorage storage;

		internal RuntimeBinaryBlob(long position, int size, DatabaseStorage storage)
		{
			this.Position = position;
			this.Size = size;
			this.storage = storage;
		}

		/// <summary>
		/// Получение всех байтов из двоичных данных.
		/// </summary>
		/// <returns>Массив байтов или null, если данных нет.</returns>
		public override byte[] GetBytes()
		{
			// A size of -1 marks a null value, which is distinct from an empty one.
			if (Size == NullSize) return null;
			if (Size == EmptySize) return ZeroBytes;

			byte[] buffer = new byte[Size];
			using (Stream reader = OpenReader())
			{
				// A single Read may return fewer bytes than asked for, so reading repeats until
				// the buffer is full.
				int offset = 0;
				while (offset < buffer.Length)
				{
					int read = reader.Read(buffer, offset, buffer.Length - offset);
					if (read <= 0) throw new PigmyDatabaseException("Поток данных закончился раньше ожидаемого размера.");
					offset += read;
				}
				reader.Close();
			}
			return buffer;
		}

		/// <summary>
		/// Открывает поток для чтения из двоичных данных.
		/// </summary>
		/// <returns>Поток для чтения или null, если нет двоичных данных.</returns>
		/// <remarks>Обязательно после чтения из потока вызвать <see cref="IDisposable.Dispose">Dispose</see> для сброса ресурсов.</remarks>
		public override Stream OpenReader()
		{
			if (storage == null) throw new PigmyDatabaseException("Контейнер данных не пристыкован к хранилищу. Потоковое чтение не возможно.");
			if (Size == NullSize) throw new PigmyDatabaseException("Нельзя открывать поток для блока со значением null.");
			// A negative position means the block has no place in the binary file yet.
			if (Position <= -1) throw new PigmyDatabaseException("Контейнер данных еще не сохранялся в хранилище. Потоковое чтение не возможно.");
			// Empty data needs no file access, so an in-memory empty stream is returned.
			if (Size == EmptySize) return new MemoryStream(ZeroBytes, false);

			// The file is opened for reading with shared read so several blocks can be read at
			// once.
			FileStream fs = new FileStream(storage.BinaryFilePath, FileMode.Open, FileAccess.Read, FileShare.Read, 1024, FileOptions.RandomAccess);
			try
			{
				// The fragment stream exposes only Size bytes from Position; on any failure the
				// file handle is released below.
				return new FragmentStream(fs, Position, Size, true, null);
			}
			catch (Exception)
			{
				fs.Dispose();
				throw;
			}
		}
	}

	/// <summary>
	/// Представляет текстовые данные времени выполнения.
	/// </summary>
	public sealed class RuntimeTextBlob : TextBlob
	{
		private readonly BinaryBlob box;

		/// <summary>
		/// Создает текстовый блок времени выполнения.
		/// </summary>
		/// <param name="box">Подготовленное текстовое представление.</param>
		internal RuntimeTextBlob(BinaryBlob box)
		{
			this.box = box;
		}
		/// <summary>
		/// Признак того, что значение равно null.
		/// </summary>
		public override bool IsNull
		{
			get
			{
				return box.IsNull;
			}
		}

		/// <summary>
		/// Признак того, что значение пусто.
		/// </summary>
		public override bool IsEmpty
		{
			get
			{
				return box.IsEmpty;
			}
		}
		/// <summary>
		/// Признак того, что значение равно null или пусто.
		/// </summary>
		public override bool IsNullOrEmpty
		{
			get
			{
				return box.IsNullOrEmpty;
			}
		}

		/// <summary>
		/// Получение текста.
		/// </summary>
		/// <returns>Строка или <c>null</c>, если данных нет.</returns>
		public override string GetText()
		{
			if (IsNull) return null;
			// Empty text is returned without opening a stream.
			if (IsEmpty) return string.Empty;
			using (var reader = new StreamReader(box.OpenReader()))
			{
				var text = reader.ReadToEnd();
				reader.Close();
				return text;
			}
		}

		/// <summary>
		/// Получение массива байт в соответствии с кодировкой, заданой при сохранении в хранилище.
		/// </summary>
		/// <returns>Массив байтов или null, если данных нет.</returns>
		public override byte[] GetBytes()
		{
			if (IsNull) return null;
			if (IsEmpty) return BinaryBlob.ZeroBytes;
			return box.GetBytes();
		}

		/// <summary>
		/// Открывает поток для чтения текста.
		/// </summary>
		/// <returns>Поток для чтения или null, если нет двоичных данных.</returns>
		/// <remarks>Обязательно после чтения из потока вызвать <see cref="IDisposable.Dispose">Dispose</see> для сброса ресурсов.</remarks>
		public override TextReader OpenReader()
		{
			return new StreamReader(box.OpenReader());
		}
	}

	/// <summary>
	/// Представляет базовый класс для текстовых блоков данных в колонках таблиц, который не имеет единного представления.
	/// </summary>
	public abstract class TextBlob
	{
		/// <summary>
		/// Признак того, что значение равно null.
		/// </summary>
		public abstract bool IsNull { get; }
		/// <summary>
		/// Признак того, что значение пусто.
		/// </summary>
		public abstract bool IsEmpty { get; }
		/// <summary>
		/// Признак того, что значение равно null или пусто.
		/// </summary>
		public abstract bool IsNullOrEmpty { get; }

		/// <summary>
		/// Получение текста.
		/// </summary>
		/// <returns>Строка или <c>null</c>, если данных нет.</returns>
		public abstract string GetText();

		/// <summary>
		/// Получение массива байт в соответствии с кодировкой, заданой при сохранении в хранилище.
		/// </summary>
		/// <returns>Массив байтов или null, если данных нет.</returns>
		public abstract byte[] GetBytes();

		/// <summary>
		/// Открывает поток для чтения текста.
		/// </summary>
		/// <returns>Поток для чтения или null, если нет двоичных данных.</returns>
		/// <remarks>Обязательно после чтения из потока вызвать <see cref="IDisposable.Dispose">Dispose</see> для сброса ресурсов.</remarks>
		public abstract TextReader OpenReader();
	}
}
