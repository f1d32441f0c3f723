/*
 * Manages one storage file of a database: an in-memory list of boxes, each bound to an adapter
 * kept at the slot equal to its Id, plus the binary image of that list. Boxes are added through
 * CreateBoxFromInstance and found again by the box number in their StorageBoxId, which is their
 * list index. Save writes a header with four placeholder offsets, then every box's data, the
 * adapter table and the box metadata, and finally goes back to fill in the offsets.
 * TryCreateFromFile reverses this: it checks marker, version, id, owner and offsets, verifies the
 * adapter table, rebuilds boxes from metadata and loads the pre-loaded ones.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace LorreNor.PygmyDatabase
{
	/// <summary> Хранилище контейнеров. </summary>
	internal class DatabaseStorage : IDatabaseStorage
	{
		/// <summary>
		/// Written as raw UTF-8 bytes at offset zero of every image and compared byte by byte in
		/// LoadBinary, so changing it makes existing files unreadable.
		/// </summary>
		private const string PygmyDatabaseMarker = "pgmdb";
		private static readonly byte[] PygmyDatabaseMarkerBlob = Encoding.UTF8.GetBytes(PygmyDatabaseMarker);
		/// <summary>
		/// LoadBinary accepts only this exact version; a file with any other version is rejected.
		/// </summary>
		private static readonly Version SupportedVersion = new Version(1, 0, 0, 0);

		/// <summary>
		/// Indexed by adapter Id: the constructor requires adapters[i].Id == i, and box metadata
		/// stores only that index to find the adapter again.
		/// </summary>
		private readonly StorageBoxAbstractAdapter[] adapters;
		/// <summary>
		/// A box's position in this list is the BoxId part of its StorageBoxId, so boxes are only
		/// appended here and never reordered.
		/// </summary>
		private readonly List<IStorageBox> storageBoxList;
		/// <summary>
		/// Makes appends in CreateBoxFromInstance and the writing in Save exclusive, so no box is
		/// added while the list is being written.
		/// </summary>
		private readonly object locker = new object();

		/// <summary> Создает экземпляр хранилища. </summary>
		/// <param name="database"> Владелец данного хранилища контейнеров. </param>
		/// <param name="storageSystem"> Владелец текущего хранилища контейнеров. </param>
		/// <param name="name"> Имя хранилища. </param>
		/// <param name="storageDirectory"> Директория, в которой будет создан файл хранилища контейнеров. </param>
		/// <param name="fileName"> Имя создаваемого файла хранилища. </param>
		/// <param name="capacity"> Предварительный размер хранилища. </param>
		/// <param name="adapters"> Список доступных адаптеров для переданного хранилища. </param>
		/// <param name="id"> Идентификатор хранилища. </param>
		public DatabaseStorage(Database database, DatabaseStorageSystem storageSystem, byte id, string name, string storageDirectory, string fileName, int capacity, IList<IStorageBoxAdapter> adapters)
		{
			// Blank or whitespace-only values also fail here with ArgumentNullException.
			if (string.IsNullOrWhiteSpace(name)) throw new ArgumentNullException("name");
			if (string.IsNullOrWhiteSpace(storageDirectory)) throw new ArgumentNullException("storageDirectory");
			if (string.IsNullOrWhiteSpace(fileName)) throw new ArgumentNullException("fileName");

			Database = database;
			StorageSystem = storageSystem;
			Id = id;
			Name = name;
			// Starts as the database's id; LoadBinary overwrites it with the id stored in the
			// file.
			GlobalId = database.GlobalId;
			StorageDirectory = storageDirectory;
			FileName = fileName;
			// The file name is combined as given; no extension is added here.
			string file = Path.Combine(storageDirectory, fileName);
			BinaryFilePath = file;
			// capacity only presizes the list; Count stays zero until boxes are added or loaded.
			storageBoxList = new List<IStorageBox>(capacity);
			this.adapters = new StorageBoxAbstractAdapter[adapters.Count];
			for (int i = 0; i < adapters.Count; i++)
			{
				// Each entry must be a StorageBoxAbstractAdapter or the cast throws
				// InvalidCastException; an entry at index 1 whose Id is 2 fails the next check.
				var adapter = (StorageBoxAbstractAdapter)adapters[i];
				if (i != adapter.Id) throw new InvalidOperationException("Номер адаптера не соответсвует номеру в списке.");
				this.adapters[i] = adapter;
			}
		}

		/// <summary> База данных. </summary>
		public Database Database { get; set; }

		/// <summary> Владелец текущего хранилища контейнеров. </summary>
		public DatabaseStorageSystem StorageSystem { get; set; }

		/// <summary> Глобальный идентификатор. </summary>
		public Guid GlobalId { get; private set; }

		/// <summary> Полное имя и путь к файлу. </summary>
		public string BinaryFilePath { get; private set; }

		/// <summary> Директория, в которой хранится файл хранилища контейнеров. </summary>
		public string StorageDirectory { get; private set; }

		/// <summary> Имя файла с хранилищем контейнеров. </summary>
		public string FileName { get; set; }

		/// <summary> Числовой идентификатор блокового хранилища в раздедленом файле. </summary>
		public byte Id { get; private set; }

		/// <summary> Имя хранилища. </summary>
		public string Name { get; private set; }

		/// <summary> Текущее число контейнеров. </summary>
		public int Count => storageBoxList.Count;

		/// <summary> Признак того, что данное хранилище является текущим - идщет запись текущих изменений. </summary>
		public bool IsActive => StorageSystem.ActiveStorage == this;

		/// <summary> Создает контейнер-хранилище на базе существующих данных и помещает их в свое хранилище. </summary>
		public IStorageBox<TItemType> CreateBoxFromInstance<TItemType>(StorageBoxAdapter<TItemType> adapter, string name, StorageBoxLoadMode mode, TItemType instance) where TItemType : class
		{
			if (adapter == null) throw new ArgumentNullException("adapter");
			// The adapter's Id is also its slot index, and the entry in that slot must be this
			// same adapter, not just one with an equal Id.
			int index = adapter.Id;
			if (index < 0 || index >= adapters.Length || adapter != adapters[index]) throw new ArgumentException("Adapter of this blob isn't registered in this storage.");
			lock (locker)
			{
				// Taking Count inside the lock makes the new box's BoxId equal to the index it
				// receives on the next line, so two concurrent calls cannot get the same number.
				var id = StorageBoxId.Create(Id, (byte)index, (ushort)storageBoxList.Count);
				var storageBox = new StorageBox<TItemType>(id, name, adapter, mode, instance);
				storageBoxList.Add(storageBox);
				return storageBox;
			}
		}

		/// <summary> Сохраняет данные контейнера данных в файл. </summary>
		// ReSharper disable once UnusedMember.Global
		public void Save()
		{
			// SaveBinary seeks back to patch the header, so this writer must allow repositioning.
			using (var writer = new DatabaseBinaryWriter(this))
			{
				lock (locker)
				{
					SaveBinary(writer);
				}
			}
		}

		/// <summary> Возвращает элемент, загруженный в хранилище ранее. </summary>
		public IStorageBox<TItemType> Get<TItemType>(StorageBoxId storageBoxId)
		{
			// Only range checks are made; the box is taken by its BoxId index, and a box whose
			// type is not TItemType makes the cast throw InvalidCastException.
			byte adapterId = storageBoxId.AdapterId;
			if (adapterId > adapters.Length) throw new ArgumentException("Adapter of this blob isn't registered in this storage.");
			if (storageBoxList.Count <= storageBoxId.BoxId) throw new ArgumentException($"Запрошенный элемент [{storageBoxId}] не найден в хранилище [{Name}]:  [{BinaryFilePath}].");
			return (IStorageBox<TItemType>)storageBoxList[storageBoxId.BoxId];
		}

		/// <summary> Возвращает элемент, загруженный в хранилище ранее. </summary>
		public bool TryGet<TItemType>(StorageBoxId storageBoxId, out IStorageBox<TItemType> box)
		{
			// Returns false only when the id is out of range; for an existing box, an adapter or
			// type mismatch throws ArgumentException instead.
			box = null;
			byte adapterId = storageBoxId.AdapterId;
			if (adapterId > adapters.Length) return false;
			if (storageBoxList.Count <= storageBoxId.BoxId) return false;
			var storageBox = storageBoxList[storageBoxId.BoxId];
			if (storageBox.Adapter.Id != adapterId) throw new ArgumentException($"Для элемента с идентификатором [{storageBoxId}] определен другой адаптер [{storageBox.Adapter.Id}]");
			box = storageBox as IStorageBox<TItemType>;
			if (box == null) throw new ArgumentException($"Элемента с идентификатором [{storageBoxId}] имеет тип [{storageBox.Adapter.SupportedType}] отличный от запрашиваемого [{typeof(TItemType)}].");
			return true;
		}

		/// <summary>
		/// Any failure while reading, including the format checks in LoadBinary, is returned
		/// through error instead of thrown, and the reader is still disposed.
		/// </summary>
		private bool TryLoad(out Exception error)
		{
			error = null;
			try
			{
				using (var reader = new DatabaseBinaryReader(this))
				{
					LoadBinary(reader);
				}
				return true;
			}
			catch (Exception e)
			{
				error = e;
				return false;
			}
		}

		/// <summary> Сохраняет часть данных в поток. </summary>
		/// <param name="writer"> Бинарный образ. </param>
		private void SaveBinary(DatabaseBinaryWriter writer)
		{
 			// Layout: marker, version, storage Id byte, Name, GlobalId, a long holding its own
 			// offset, four offset slots, box data, adapter table, box metadata.
 			writer.Write(PygmyDatabaseMarkerBlob);
			writer.Write(SupportedVersion);
			writer.Write(Id);
			writer.Write(Name);
			writer.Write(GlobalId);
			// Writes the offset at which this long itself begins; LoadBinary compares it with the
			// reader position minus 8 to confirm the header was parsed where expected.
			writer.Write(writer.GetCurrentPosition());
			long metaBoxPosition = writer.GetCurrentPosition();
			// Four placeholder offsets, filled in at the end. They take 32 bytes, so box data
			// always starts 40 bytes after the self-offset long: a self-offset of 30 puts data at
			// 70.
			writer.Write(-1L);
			writer.Write(-1L);
			writer.Write(-1L);
			writer.Write(-1L);
			long partBoxesPosition = writer.GetCurrentPosition();
			SaveBoxesData(writer);
			// Box data and the adapter table are contiguous, so these two offsets are equal;
			// LoadBinary rejects a file where they differ.
			long metaBoxEndPosition = writer.GetCurrentPosition();
			long adaptersPosition = writer.GetCurrentPosition();
			SaveAdapters(writer);
			// Metadata is written after SaveBoxesData because each box's Save sets the Position
			// and Size recorded there.
			SaveBoxesMetadata(writer);
			// The end of the metadata, which LoadBinary requires to equal the file length.
			long nextId = writer.GetCurrentPosition();
			// Jumps back to the placeholders; afterwards the writer sits just past them, not at
			// the end of the file.
			writer.Position = metaBoxPosition;
			writer.Write(partBoxesPosition);
			writer.Write(metaBoxEndPosition);
			writer.Write(adaptersPosition);
			writer.Write(nextId);
		}

		/// <summary> Загружает часть данных из потока. </summary>
		private void LoadBinary(DatabaseBinaryReader reader)
		{
			// Reads exactly as many bytes as the marker has and compares them element by element
			// through IStructuralEquatable, since arrays otherwise compare by reference.
			var marker = reader.ReadBytes(PygmyDatabaseMarkerBlob.Length);
			if (!((IStructuralEquatable)marker).Equals(PygmyDatabaseMarkerBlob, EqualityComparer<byte>.Default)) throw new PigmyDatabaseBadImageException("Не поддерживаемый формат файла. Маркер не найден.", Database.Name);
			Version version = reader.ReadVersion();
			if (version != SupportedVersion) throw new PigmyDatabaseBadImageException("Неподдерживаемая версия файла.", Database.Name);
			byte id = reader.ReadByte();
			// Read before the id check so that the error below can report the stored name; it
			// replaces the constructor's placeholder.
			Name = reader.ReadString();
			if (id != Id)
			{
				throw new PigmyDatabaseBadImageException($"Некорректная последовательность загрузки части. Идентификатор загружаемой части [{id}] с именем [{Name}], а текущая часть [{Id}] Не найден маркер позиции.", Database.Name);

			}
			// Refuses a storage whose stored name the storage system already holds.
			if (StorageSystem.HasStorage(Name)) throw new PigmyDatabaseBadImageException($"Часть с именем [{Name}] уже была ранее загружена.", Database.Name);
			GlobalId = reader.ReadGuid();
			// An empty database GlobalId accepts any file; otherwise the file must carry the same
			// id.
			if (Database.GlobalId != Guid.Empty && Database.GlobalId != GlobalId)
			{
				throw new PigmyDatabaseBadImageException($"Загружаемая часть принадлежит другой базе данных. Идентификатор загружаемой части [{GlobalId}] с именем [{Name}]. Текущий идентификатор базы [{Database.GlobalId}].", Database.Name);
			}
			long p = reader.ReadInt64();
			// The self-offset must equal the place it was read from, that is, the current position
			// minus the 8 bytes just consumed.
			if (p != reader.Position - 8) throw new PigmyDatabaseBadImageException("Некорректный формат файла. Не найден маркер позиции.", Database.Name);
			long partBoxes = reader.ReadInt64();
			long metaDataPosition = reader.ReadInt64();
			long adapters = reader.ReadInt64();
			long nextPosition = reader.ReadInt64();
			// The names differ from SaveBinary: metaDataPosition is the end of box data and
			// adapters is the start of the adapter table, so both hold the same writer position.
			if (metaDataPosition != adapters) throw new PigmyDatabaseBadImageException("Некорректный формат файла. Начало секции метаданных не совпадает с концом секции данных.", Database.Name);
			if (partBoxes != p + 40) throw new PigmyDatabaseBadImageException("Некорректный формат файла. Начало секции данных не совпадает с концом заголовка файла.", Database.Name);
			// Metadata must end exactly at the end of the file, so trailing bytes are rejected.
			if (nextPosition != reader.Length) throw new PigmyDatabaseBadImageException("Некорректный формат файла. Конец секции метаданных не совпадает с концом файла.", Database.Name);
			// Skips the data section; each box later reads its data from its own Position.
			reader.SetPosition(adapters);

			LoadAdapters(reader);
			LoadBoxesMetadata(reader);
		}

		private void SaveAdapters(DatabaseBinaryWriter writer)
		{
			// Each entry is an int Id followed by the GId as 16 bytes; LoadAdapters reads the same
			// shape.
			int count = adapters.Length;
			writer.Write(count);
			for (int i = 0; i < count; i++)
			{
				var adapter = adapters[i];
				writer.Write(adapter.Id);
				writer.Write(adapter.GId.ToByteArray());
			}
		}

		private void LoadAdapters(DatabaseBinaryReader reader)
		{
			int adapterCount = reader.ReadInt32();
			// The file must list exactly as many adapters as this storage has, in the same order.
			if (adapterCount != adapters.Length) throw new PigmyDatabaseBadImageException("В загружаемой части число адаптеров отлично от текущего. Загрузка будет прервана.", Database.Name);
			int globalIdSize = Guid.Empty.ToByteArray().Length;
			for (int i = 0; i < adapterCount; i++)
			{
				var adapter = adapters[i];
				// Written as an int and read back as uint; for non-negative ids the comparison
				// below gives the same result.
				uint adapterId = reader.ReadUInt32();
				var globalId = new Guid(reader.ReadBytes(globalIdSize));
				// Both slot Id and GId must match, so a different adapter type at the same slot
				// stops the load.
				if (adapter.Id != adapterId || adapter.GId != globalId)
					throw new PigmyDatabaseBadImageException($"В загружаемой части адаптер [{adapterId}] c GId=[{globalId}] отличен от текущего [{adapter}]. Загрузка будет прервана.", Database.Name);
			}
		}

		private void SaveBoxesMetadata(DatabaseBinaryWriter writer)
		{
			int count = storageBoxList.Count;
			// Per box: int Id, Name, adapter Id as int, LoadMode as one byte, long Position and
			// int Size from that box's last Save.
			writer.Write(count);
			for (int i = 0; i < count; i++)
			{
				var originalBox = storageBoxList[i];
				writer.Write(originalBox.Id);
				writer.Write(originalBox.Name);
				writer.Write(originalBox.Adapter.Id);
				writer.Write((byte)originalBox.LoadMode);
				writer.Write(originalBox.Position);
				writer.Write(originalBox.Size);
			}
		}

		private void LoadBoxesMetadata(DatabaseBinaryReader reader)
		{
			int boxCount = reader.ReadInt32();
			// The fixed part of one entry is 21 bytes, not counting the name. A count above the
			// remaining bytes / 21 cannot fit: 210 bytes left allow at most 10 boxes. Corrupt
			// counts therefore fail before any allocation.
			const int boxEntryMinSize = sizeof(int) + sizeof(int) + sizeof(byte) + sizeof(long) + sizeof(int);
			if (boxCount < 0 || boxCount > (reader.Length - reader.Position) / boxEntryMinSize)
				throw new PigmyDatabaseBadImageException($"Некорректный формат файла. Недопустимое число контейнеров [{boxCount}].", Database.Name);
			storageBoxList.Clear();
			// Filled with nulls so that slot i can be assigned directly below.
			storageBoxList.AddRange(new IStorageBox[boxCount]);
			for (int i = 0; i < boxCount; i++)
			{
				int id = reader.ReadInt32();
				string name = reader.ReadString();
				int adapterId = reader.ReadInt32();
				var loadMode = (StorageBoxLoadMode)reader.ReadByte();
				long position = reader.ReadInt64();
				int size = reader.ReadInt32();
				if (adapterId < 0 || adapterId >= adapters.Length)
					throw new PigmyDatabaseBadImageException($"Некорректный формат файла. Недопустимый идентификатор адаптера [{adapterId}] для контейнера [{name}].", Database.Name);
				var adapter = adapters[adapterId];
				// The adapter builds a box holding only location data; id encodes the adapter
				// index again, and StorageBox checks it against the adapter.
				var box = adapter.CreateBoxFromStorage(this, id, name, loadMode, position, size);
				storageBoxList[i] = box;
			}
			// Loading runs in a second pass because StorageBox.Load seeks to its own data; doing
			// it in the first loop would move the reader away from the next metadata entry.
			for (int i = 0; i < boxCount; i++)
			{
				var box = storageBoxList[i];
				box.Load(reader);
			}
		}

		private void SaveBoxesData(DatabaseBinaryWriter writer)
		{
			int count = storageBoxList.Count;
			// On load, boxes are located through their metadata offsets, not by walking this
			// section.
			writer.Write(count);
			for (int i = 0; i < count; i++)
			{
				var originalBox = storageBoxList[i];
				originalBox.Save(writer);
			}
		}

		#region Static methods

		public static bool TryCreateFromFile(Database database, DatabaseStorageSystem storageSystem, byte id, string storageDirectory, string fileNameWithoutExtension, IList<IStorageBoxAdapter> adapters, out DatabaseStorage storage, out Exception error)
		{
			// Name and capacity are placeholders: LoadBinary replaces Name and refills the box
			// list. Constructor errors still throw; only load errors are returned through error.
			var newStorage = new DatabaseStorage(database, storageSystem, id, "_UNKNOWN_", storageDirectory, fileNameWithoutExtension, 0, adapters);
			if (newStorage.TryLoad(out error))
			{
				storage = newStorage;
				return true;
			}
			storage = null;
			return false;
		}

		#endregion
	}

	/// <summary> Адаптер. </summary>
	internal abstract class StorageBoxAbstractAdapter
	{
		/// <summary> Создает конейнер заполненный минимальной информацией. </summary>
		public abstract IStorageBox CreateBoxFromStorage(DatabaseStorage storage, int id, string name, StorageBoxLoadMode mode, long position, int size);

		/// <summary> Constructor. </summary>
		protected StorageBoxAbstractAdapter(Guid gId, int id, Database database, Type supportedType)
		{
			// An empty GId is refused because loading identifies adapters by the GId in the file's
			// adapter table.
			if (gId == Guid.Empty) throw new ArgumentException("Global Id couldn't be empty.", "gId");
			if (database == null) throw new ArgumentNullException("database");
			if (supportedType == null) throw new ArgumentNullException("supportedType");
			
			GId = gId;
			Database = database;
			Id = id;
			SupportedType = supportedType;
		}

		/// <summary> Id. </summary>
		public int Id { get; private set; }

		/// <summary> Идентификатор глобальный. Уникален в пределах всех существующих баз данных. </summary>
		public Guid GId { get; private set; }

		/// <summary> Поддерживаемый данным адаптером тип данных. </summary>
		public Type SupportedType { get; private set; }

		/// <summary> База данных. </summary>
		public Database Database { get; private set; }

		/// <summary> ToString. </summary>
		public override string ToString() => Id + ": " + GetType() + '(' + GId + ')';
	}
}
