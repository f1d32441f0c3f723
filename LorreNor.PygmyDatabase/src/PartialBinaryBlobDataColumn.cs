/*
 * Stores a binary-blob column for one table part as a list of blob ids, while the bytes live in
 * the blobs table of the part's storage. The nested Factory creates empty parts bound to the
 * active storage, or loads parts from a reader for a given storage, and refuses runtime parts and
 * search conditions. Adding a value stores its bytes as a new blob and appends the returned id.
 * Reading looks the id up again, and saving writes only the id list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace LorreNor.PygmyDatabase
{
    [Serializable]
    [DebuggerDisplay("{ColumnInfo.Name}({ColumnInfo.Type.Name})")]
    [DebuggerTypeProxy(typeof(ColumnDebugView<>))]
    class PartialBinaryBlobDataColumn : PartialDataColumnBase<BinaryBlob>
    {
        public class Factory : IPartialColumnFactory<BinaryBlob>
        {
            public PartitioningColumn<BinaryBlob> DataColumn { get; private set; }
            public Factory(TableBase table, ColumnInfo columnInfo)
            {
                DataColumn = new PartitioningColumn<BinaryBlob>(table, columnInfo, this);
            }

            public IDataColumnInternal GetDataColumn()
            {
                return DataColumn;
            }

            public IPartialDataColumn<BinaryBlob> CreatePart(ITablePart tablePart, int capacity)
            {
                // New parts take their blobs table from the storage that is active at creation
                // time, so the ids they record refer to that storage's table.
                return new PartialBinaryBlobDataColumn(DataColumn, DataColumn.Table.Database, DataColumn.Table.Database.Storages.ActiveStorage.Id, capacity);
            }

            public IPartialDataColumn Load(DatabaseStorage storage, DatabaseBinaryReader reader)
            {
                // A loaded part binds to the blobs table of the storage being read.
                return new PartialBinaryBlobDataColumn(DataColumn, DataColumn.Table.Database, storage.Id, reader);
            }

            public IPartialDataColumn<BinaryBlob> CreatePatialColumnForRuntime(int count)
            {
                throw new NotSupportedException("Колонка не может быть колонкой времени исполнения.");
            }

            public CompiledCondition CompileInCondition(BinaryBlob[] values)
            {
                throw new NotSupportedException("Колонка не может быть использована при задании условий поиска.");
            }
        }

        private readonly BlobsTable blobsTable;
        private readonly List<int> dynamicPartData;

        public PartialBinaryBlobDataColumn(PartitioningColumn<BinaryBlob> owner, Database database, byte storageId, int capacity)
            : base(owner)
        {
            dynamicPartData = new List<int>(capacity);
            blobsTable = database.GetBlobsTable(storageId);
        }

        /// <summary>
        /// Chains to the capacity constructor with capacity 0 so the blobs table is bound first.
        /// </summary>
        public PartialBinaryBlobDataColumn(
            PartitioningColumn<BinaryBlob> owner,
            Database database,
            byte storageId,
            DatabaseBinaryReader reader)
            : this(owner, database, storageId, 0)
        {
            // The id list is filled from the reader, and Count then equals the number of ids read.
            reader.ReadIntBuffer(dynamicPartData);
            Count = dynamicPartData.Count;
        }

        /// <summary>
        /// Only the ids are reordered and the blobs stay where they are. Entry i takes the old
        /// entry resortIndex[i], read from a copy so that earlier writes do not overwrite values
        /// still to be read. For ids [7,8,9] and index [2,0,1] the result is [9,7,8].
        /// </summary>
        protected override void ReplaceDynamicDataInternal(int[] resortIndex)
        {
            int itemCount = resortIndex.Length;
            if (itemCount != dynamicPartData.Count)
                throw new ArgumentException("Ошибка алгоритма. Размер динамической области не совпадает с рамером реиндексации.");

            int[] tempBuffer = dynamicPartData.ToArray();
            for (int i = 0; i < itemCount; i++)
                dynamicPartData[i] = tempBuffer[resortIndex[i]];

            Count = itemCount;
        }

        public sealed override BinaryBlob GetValue(int index)
        {
            int blobId = dynamicPartData[index];
            return blobsTable.GetBlob(blobId);
        }

        /// <summary>
        /// The new bytes are written under the existing id instead of adding a blob, so the id list
        /// does not change. The caller's value object is returned, not the stored blob.
        /// </summary>
        protected sealed override BinaryBlob SetItemInternal(int index, BinaryBlob value)
        {
            int blobId = dynamicPartData[index];
            blobsTable.UpdateBlob(blobId, BuildUpBinaryBlob.CreateDataBlob(value.GetBytes()));
            return value;
        }

        /// <summary>
        /// Rows are ordered by blob id, not by blob content.
        /// </summary>
        protected override int CompareInternal(int inPartIndex1, int inPartIndex2)
        {
            int v1 = dynamicPartData[inPartIndex1];
            int v2 = dynamicPartData[inPartIndex2];

            return v1.CompareTo(v2);
        }

        protected sealed override BinaryBlob AddInternal(BinaryBlob value)
        {
            int partId = blobsTable.AddBlob(BuildUpBinaryBlob.CreateDataBlob(value.GetBytes()));
            dynamicPartData.Add(partId);
            return value;
        }

        protected override void SaveBinaryInternal(DatabaseBinaryWriter writer)
        {
            writer.Write(dynamicPartData);
        }
    }
}
