using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace LorreNor.PygmyDatabase
{
	/// <summary> Описывает отдельный контейнер бинарного хранилища. </summary>
	/// <typeparam name="TItemType"> </typeparam>
	[DebuggerDisplay("{Name}: {StorageId}.{BoxId}  {LocalInstance}")]
	internal sealed class StorageBox<TItemType> : IStorageBox<TItemType>, IStorageBox where TItemType : class
	{
		private readonly StorageBoxAdapter<TItemType> adapter;
		private readonly DatabaseStorage storage;
		private bool hasLocalInstance;
		private TItemType instance;

		/// <summary> Создает контейнер хранилища, образ которого прочитан его, хранилища. </summary>
		public StorageBox(DatabaseStorage storage, int id, string name, StorageBoxAdapter<TItemType> adapter, StorageBoxLoadMode mode, long position, int size)
		{
			if (storage == null) throw new ArgumentNullException("storage");
			if (name == null) throw new ArgumentNullException("name");
			if (adapter == null) throw new ArgumentNullException("adapter");
			// The adapter number is encoded inside the box id, so a mismatch means the id came
			// from a different adapter.
			var storageBoxId = StorageBoxId.CreateFromId(id);
			if (storageBoxId.AdapterId != adapter.Id) throw new ArgumentException("Идентификатор адаптера закодированный в id не соответсвует переданному адаптеру.", "id");
			
			StorageBoxId = storageBoxId;
			LoadMode = mode;
			this.storage = storage;
			this.adapter = adapter;
			Name = name;
			Position = position;
			Size = size;
			hasLocalInstance = false;
		}

		/// <summary> Создает контейнер хранилища из существующего экземпляра данных. </summary>
		public StorageBox(StorageBoxId storageBoxId, string name, StorageBoxAdapter<TItemType> adapter, StorageBoxLoadMode mode, TItemType instance)
		{
			if (storageBoxId.AdapterId != adapter.Id) throw new ArgumentException("Идентификатор адаптера закодированный в id не соответсвует переданному адаптеру.", "id");

			StorageBoxId = storageBoxId;
			Name = name;
			this.adapter = adapter;
			LoadMode = mode;
			// The adapter validates the instance before it is stored; for the adapters here a null
			// instance fails.
			if (!this.adapter.ValidateInstance(instance, out var error)) throw error;
			this.instance = instance;
			// Position -1 marks a box never saved; OpenToRead refuses such boxes.
			Position = -1;
			Size = 0;
			hasLocalInstance = true;
		}

		/// <summary> Идентификатор экземпляра. Уникален глобально, в пределах базы данных. </summary>
		public StorageBoxId StorageBoxId { get; private set; }

		/// <summary> Идентификатор экземпляра. Уникален глобально, в пределах базы данных. </summary>
		public int Id => StorageBoxId.Id;

		/// <summary> Идентификатор экземпляра в хранилище. </summary>
		public ushort BoxId => StorageBoxId.BoxId;

		/// <summary> Идентификатор хранилища. </summary>
		public byte StorageId => StorageBoxId.StorageId;

		/// <summary> Имя экземпляра контейнера. </summary>
		public string Name { get; private set; }

		/// <summary> Адаптер, который может загружать данные из контейнера от лица хранилища. </summary>
		public IStorageBoxAdapter Adapter => this.adapter;

		/// <summary> Локальная копия данных. </summary>
		public TItemType LocalInstance
		{
			get
			{
				if (hasLocalInstance) return instance;
				throw new PigmyDatabaseException("Ошибка алгоритма работы с контейнером. Локальная копия данных не назначена.");
			}
		}

		/// <summary> Признак того, что контейнер содержит объект. </summary>
		public bool HasLocalInstance => hasLocalInstance;

		/// <summary> Тип загрузки. </summary>
		public StorageBoxLoadMode LoadMode { get; private set; }

		/// <summary> Позиция в файле. </summary>
		public long Position { get; private set; }

		/// <summary> Размер в байтах контейнера. </summary>
		public int Size { get; private set; }

		/// <summary> Подменяет данные на другие. Старые данные утрачиваются. </summary>
		/// <param name="newInstance"> Новый экземпляр данных - будет записан в контейнер. </param>
		public void SetLocalInstance(TItemType newInstance)
		{
			// ReSharper disable once RedundantAssignment
			if (!adapter.ValidateInstance(newInstance, out var error)) throw error;
			// ReSharper disable once RedundantAssignment
			var oldInstance = Interlocked.Exchange(ref instance, newInstance);
			// The old instance is swapped out atomically and handed to the adapter for disposal,
			// and hasLocalInstance is set only after that.
			if (oldInstance != null) adapter.DisposeInstance(oldInstance);
			hasLocalInstance = true;
		}

		/// <summary> Сохраняет данные в файл. </summary>
		public void Save(DatabaseBinaryWriter writer)
		{
			if (!hasLocalInstance) throw new PigmyDatabaseException("Ошибка алгоритма работы с контейнером. Контейнер не инициализирован значением. Сохранение вызывать нельзя.");

			long savePosition = writer.GetCurrentPosition();
			DetermineSaver().Save(instance, writer);
			long endPosition = writer.GetCurrentPosition();
			Position = savePosition;
			// Size is the number of bytes the saver wrote; the cast assumes a box stays under 2
			// GB.
			Size = (int)(endPosition - savePosition);
		}

		/// <summary> Загружает данные из файла. </summary>
		public void Load(DatabaseBinaryReader reader)
		{
			// Only PreLoaded boxes are read while the storage loads; other boxes are read on
			// demand by GetLocalInstanceOrLoadFromStorage.
			if (LoadMode != StorageBoxLoadMode.PreLoaded) return;
			reader.SetPosition(Position);
			TItemType lastInstance = DetermineLoader(null).Load(storage, reader);
			// The reader must stop exactly at Position + Size; otherwise the loader and the saved
			// layout disagree.
			if (reader.Position != Position + Size) throw new BadImageFormatException("Размер блока не совпадает с прочитанным из блока объемом данных.", storage.Database.Name);
			SetLocalInstance(lastInstance);
		}


		/// <summary> Возвращает локальную копию, а если не получается - то загружает ее из хранилища. </summary>
		public TItemType GetLocalInstanceOrLoadFromStorage(ILoader<TItemType> loader = null)
		{
			// An instance loaded on demand is returned without being cached, so each call without
			// a local instance reads the file again.
			if (hasLocalInstance) return instance;
			if (storage == null) throw new PigmyDatabaseException("Контейнер не присоединен к хранилищу и загружать элемент из хранилища нельзя.");
			var sw = Stopwatch.StartNew();
			try
			{
				using (var reader = new DatabaseBinaryReader(storage))
				{
					reader.SetPosition(Position);
					var localInstance = DetermineLoader(loader).Load(storage, reader);
					if (reader.Position != Position + Size) throw new BadImageFormatException("Размер блока не совпадает с прочитанным из блока объемом данных.", storage.Database.Name);
					return localInstance;
				}
			}
			finally
			{
				sw.Stop();
				Debug.WriteLine("PIGMY: Load Data Box [{0}: {1}({2})] Storage={3} Position={4}  Size={5} Time={6}", BoxId, Name, Adapter.SupportedType, storage.Id, Position, Size, sw.Elapsed);
			}
		}

		/// <summary>
		/// Открывает поток данных на чтение данных только для получения данных, только сохраненных в хранилище.
		/// </summary>
		public Stream OpenToRead()
		{
			if (storage == null) throw new PigmyDatabaseException("Контейнер данных не пристыкован к хранилищу. Потоковое чтение не возможно.");
			if (Position < 0) throw new PigmyDatabaseException("Контейнер данных еще не сохранялся в хранилище. Потоковое чтение не возможно.");
			var fileStream = new FileStream(storage.BinaryFilePath, FileMode.Open, FileAccess.Read, FileShare.Read, 1024, FileOptions.RandomAccess);
			try
			{
				// The fragment stream owns the file stream; the file stream is disposed here only
				// if the wrap fails.
				return new FragmentStream(fileStream, Position, Size, true, null);
			}
			catch (Exception)
			{
				fileStream.Dispose();
				throw;
			}
		}

		private ILoader<TItemType> DetermineLoader(ILoader<TItemType> primaryLoader)
		{
			// An explicit loader takes priority over the adapter's own loader.
			var l = primaryLoader ?? adapter as ILoader<TItemType>;
			if (l == null) throw new PigmyDatabaseException(string.Format("Для типа [{0}], не удалось определеить загрузчик из бинарного образа. Адаптер [{1}] типа не предоставляет стандартный загрузчик.", typeof(TItemType), adapter.GetType()));
			return l;
		}

		private ISaver<TItemType> DetermineSaver()
		{
			var s = adapter as ISaver<TItemType>;
			if (s == null) throw new PigmyDatabaseException(string.Format("Для типа [{0}], не удалось определеить алгоритм сохранения в бинарный образ. Адаптер [{1}] типа не предоставляет стандартный алгоритм.", typeof(TItemType), adapter.GetType()));
			return s;
		}
	}
}
