/*
 * Supplies the storage-box adapters for byte arrays, BlobsTable, IPartialDataColumn and
 * SimpleStringMap, together with BlobsTable, which keeps one storage's binary blobs. Each adapter
 * has a fixed GId, rejects null instances and hands saving to the item or the writer; only the
 * BlobsTable and SimpleStringMap adapters also load. BlobsTable writes four placeholder offsets,
 * the blob bytes, then a position and size entry per blob, and fills in the offsets at the end;
 * its reading constructor jumps straight to those entries. New or replaced blobs are accepted only
 * while the owning storage is the active one.
 */
using System;
using System.Collections.Generic;

namespace LorreNor.PygmyDatabase
{
	/// <summary> BlobStorageBoxAdapter. </summary>
	internal sealed class BlobStorageBoxAdapter : StorageBoxAdapter<byte[]>, ISaver<byte[]>
	{
		/// <summary> Constructor. </summary>
		public BlobStorageBoxAdapter(int id, Database database) : base(new Guid("8246345B-AE81-4058-AFF8-1E67E1F9F860"), id, database) { }
		/// <summary> ValidateInstance. </summary>
		public override bool ValidateInstance(byte[] instance, out Exception error)
		{
			// Null is the only rejected value; StorageBox throws the returned error from its
			// constructor and from SetLocalInstance.
			if (instance == null)
			{
				error = new ArgumentNullException("instance", "Экземпляр не может быть null.");
				return false;
			}
			error = null;
			return true;
		}
		/// <summary> Save. </summary>
		public void Save(byte[] item, DatabaseBinaryWriter writer) => writer.Write(item);
	}

	/// <summary> BlobTableStorageBoxAdapter. </summary>
	internal sealed class BlobTableStorageBoxAdapter : StorageBoxAdapter<BlobsTable>, ISaver<BlobsTable>, ILoader<BlobsTable>
	{
		/// <summary> Constructor. </summary>
		public BlobTableStorageBoxAdapter(int id, Database database) : base(new Guid("8937BC3C-6F85-4547-AC09-28AD7F8F9A7A"), id, database) { }

		/// <summary> ValidateInstance. </summary>
		public override bool ValidateInstance(BlobsTable instance, out Exception error)
		{
			if (instance == null)
			{
				error = new ArgumentNullException("instance", "Экземпляр не может быть null.");
				return false;
			}
			error = null;
			return true;
		}

		/// <summary> Save. </summary>
		public void Save(BlobsTable item, DatabaseBinaryWriter writer) => item.Save(writer);

		/// <summary> Load. </summary>
		public BlobsTable Load(DatabaseStorage storage, DatabaseBinaryReader reader)
		{
			// The reader starts at the box's Position, where BlobsTable.Save wrote its four header
			// offsets.
			return new BlobsTable(storage, reader);
		}
	}

	/// <summary> PartialDataColumnStorageBoxAdapter. </summary>
	internal sealed class PartialDataColumnStorageBoxAdapter : StorageBoxAdapter<IPartialDataColumn>, ISaver<IPartialDataColumn>
	{
		/// <summary> Constructor. </summary>
		public PartialDataColumnStorageBoxAdapter(int id, Database database) : base(new Guid("F1072639-B6DC-419C-81FC-A2D4A67D1628"), id, database) { }
		/// <summary> ValidateInstance. </summary>
		public override bool ValidateInstance(IPartialDataColumn instance, out Exception error)
		{
			if (instance == null)
			{
				error = new ArgumentNullException("instance", "Экземпляр не может быть null.");
				return false;
			}
			error = null;
			return true;
		}
		/// <summary> Save. </summary>
		public void Save(IPartialDataColumn item, DatabaseBinaryWriter writer) => item.SaveBinary(writer);
	}

	/// <summary> SimpleStringMapStorageBoxAdapter. </summary>
	internal sealed class SimpleStringMapStorageBoxAdapter : StorageBoxAdapter<SimpleStringMap>, ILoader<SimpleStringMap>, ISaver<SimpleStringMap>
	{
		/// <summary> Constructor. </summary>
		public SimpleStringMapStorageBoxAdapter(int id, Database database) : base(new Guid("A1FF74C7-E228-4D7D-B3AD-12599C8AE01C"), id, database) { }
		/// <summary> ValidateInstance. </summary>
		public override bool ValidateInstance(SimpleStringMap instance, out Exception error)
		{
			if (instance == null)
			{
				error = new ArgumentNullException("instance", "Экземпляр не может быть null.");
				return false;
			}
			error = null;
			return true;
		}

		/// <summary> Load. </summary>
		public SimpleStringMap Load(DatabaseStorage storage, DatabaseBinaryReader reader)
		{
			// Reading is handed to SimpleStringMap together with this adapter's database.
			return SimpleStringMap.LoadPart(reader, Database);
		}

		/// <summary> Save. </summary>
		public void Save(SimpleStringMap item, DatabaseBinaryWriter writer) => item.SavePart(writer);
	}
	
	/// <summary> Таблица бинарных блоков раздела хранилища. </summary>
	// ReSharper disable once UnusedMember.Global
	internal class BlobsTable
	{
		/// <summary>
		/// A blob's index in this list is the id that AddBlob returns.
		/// </summary>
		private readonly List<BinaryBlob> blobs;
		private readonly DatabaseStorage storage;
		private readonly object locker = new object();

		/// <summary> Constructor. </summary>
		public BlobsTable(DatabaseStorage storage)
		{
			this.storage = storage;
			// Copies the owning storage's byte id.
			Id = storage.Id;
			storage.Database.RegisterBlobsTable(this);
			blobs = new List<BinaryBlob>();
		}

		/// <summary> Constructor. </summary>
		public BlobsTable(DatabaseStorage storage, DatabaseBinaryReader reader)
		{
			this.storage = storage;
			Id = storage.Id;
			// The first, second and fourth offsets are read only to move past them; the third is
			// where the entry count begins.
			long reservedBlobPosition = reader.ReadInt64();
			long reservedBlobSize = reader.ReadInt64();
			long targetPosition = reader.ReadInt64();
			long reservedSize = reader.ReadInt64();
			reader.SetPosition(targetPosition);
			int count = reader.ReadInt32();
			// Each entry is 12 bytes, so 120 bytes after the count allow at most 10 blobs; an
			// oversized count is rejected before the list is allocated.
			const int blobEntrySize = sizeof(long) + sizeof(int);
			if (count < 0 || count > (reader.Length - reader.Position) / blobEntrySize)
				throw new PigmyDatabaseBadImageException($"Некорректный формат файла. Недопустимое число бинарных блоков [{count}].", storage.Database.Name);
			blobs = new List<BinaryBlob>(count);
			for (int i = 0; i < count; i++)
			{
				long position = reader.ReadInt64();
				int size = reader.ReadInt32();
				// Loaded blobs keep only their position and size; their bytes stay in the storage
				// file.
				var runtimeBinaryBlob = new RuntimeBinaryBlob(position, size, this.storage);
				blobs.Add(runtimeBinaryBlob);
			}
			storage.Database.RegisterBlobsTable(this);
		}

		/// <summary> Id - идентификатор хранилища, которому принадлежит данная таблица. </summary>
		public byte Id { get; private set; }

		/// <summary> Save. </summary>
		public void Save(DatabaseBinaryWriter writer)
		{
			// Placeholders for blob start, dictionary start, reserved offset and end, filled in at
			// the bottom.
			long metaInfoPosition = writer.GetCurrentPosition();
			writer.Write(-1L);
			writer.Write(-1L);
			writer.Write(-1L);
			writer.Write(-1L);
			long blobsPosition = writer.GetCurrentPosition();
			int count = blobs.Count;
			for (int i = 0; i < count; i++)
			{
				// ReSharper disable once SuspiciousTypeConversion.Global
				var blob = (BuildUpBinaryBlob)blobs[i];
				// Empty blobs get no bytes and keep their previous Position but still get a
				// dictionary entry, so ids stay aligned with list indexes.
				if (blob.Size <= 0) continue;
				blob.UpdatePosition(writer.GetCurrentPosition());
				writer.Write(blob.GetBytes());
			}
			long dictionaryPosition = writer.GetCurrentPosition();
			// Same value as dictionaryPosition; the reading constructor seeks to this third slot.
			long reservedPosition = writer.GetCurrentPosition();
			writer.Write(count);
			for (int i = 0; i < count; i++)
			{
				// ReSharper disable once SuspiciousTypeConversion.Global
				var blob = (BuildUpBinaryBlob)blobs[i];
				writer.Write(blob.Position);
				writer.Write(blob.Size);
			}
			long endPosition = writer.GetCurrentPosition();
 
			writer.Position = metaInfoPosition;
			writer.Write(blobsPosition);
			writer.Write(dictionaryPosition);
			writer.Write(reservedPosition);
			writer.Write(endPosition);
			// Returning to the end matters: StorageBox.Save measures Size from the writer position
			// after this call, and StorageBox.Load requires the reader to stop exactly there.
			writer.Position = endPosition;
		}

		/// <summary> Position. </summary>
		public int AddBlob(BinaryBlob value)
		{
			// Only the storage that the storage system reports as active may take new blobs.
			if (!storage.IsActive) throw new PigmyDatabaseReadOnlyException("В данный раздел не могут добаляться бинарные блоки, т.к. раздел не является активным.");
			
			// ReSharper disable once SuspiciousTypeConversion.Global
			var blob = (BuildUpBinaryBlob)value;
			// -1 marks a blob not yet stored; once added, it carries its index and a second add is
			// refused.
			if (blob.Id != -1) throw new PigmyDatabaseException("Данный бинарный блоб уже был занесен в хранилище. Повторное занесение блоба в хранилище запрещено.");
			lock (locker)
			{
				// The count read under the lock becomes both the blob's id and its index.
				int biaryReferenceId = blobs.Count;
				blobs.Add(value);
				blob.UpdateId(biaryReferenceId);
				return biaryReferenceId;
			}
		}

		/// <summary> GetBlob. </summary>
		public BinaryBlob GetBlob(int boxId) => blobs[boxId];

		/// <summary> UpdateBlob. </summary>
		public void UpdateBlob(int boxId, BinaryBlob value)
		{
			if (!storage.IsActive) throw new PigmyDatabaseReadOnlyException("В данный раздел не могут добаляться бинарные блоки, т.к. раздел не является активным.");
			
			// ReSharper disable once SuspiciousTypeConversion.Global
			var blob = (BuildUpBinaryBlob)value;
			if (blob.Id != -1) throw new PigmyDatabaseException("Данный бинарный блоб уже был занесен в хранилище. Повторное занесение блоба в хранилище запрещено.");
			lock (locker)
			{
				// boxId must already be an index in the list, or the List indexer throws.
				blobs[boxId] = value;
				blob.UpdateId(boxId);
			}
		}
	}
}
