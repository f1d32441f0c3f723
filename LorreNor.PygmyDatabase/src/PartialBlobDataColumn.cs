/*
 * Keeps a text-blob column for one table part as a list of blob ids. The text is stored as the
 * bytes returned by the blob's GetBytes in the blobs table of the part's storage. The Factory
 * creates empty parts tied to the active storage, or loads parts from a reader for a given
 * storage, and rejects runtime parts and search conditions. Values come back wrapped in a
 * RuntimeTextBlob built around the stored binary blob.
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
    class PartialBlobDataColumn : PartialDataColumnBase<TextBlob>
    {
        public class Factory : IPartialColumnFactory<TextBlob>
        {
            public PartitioningColumn<TextBlob> DataColumn { get; private set; }

            public Factory(TableBase table, ColumnInfo columnInfo)
            {
                DataColumn = new PartitioningColumn<TextBlob>(table, columnInfo, this);
            }

            public IDataColumnInternal GetDataColumn()
            {
                return DataColumn;
            }

            public IPartialDataColumn<TextBlob> CreatePart(ITablePart tablePart, int capacity)
            {
                // The blobs table is chosen by the id of the storage that is active when the part
                // is created.
                return new PartialBlobDataColumn(
                    DataColumn,
                    DataColumn.Table.Database,
                    DataColumn.Table.Database.Storages.ActiveStorage.Id,
                    capacity);
            }

            public IPartialDataColumn Load(DatabaseStorage storage, DatabaseBinaryReader reader)
            {
                // Loaded parts use the blobs table of the storage they are read from.
                return new PartialBlobDataColumn(
                    DataColumn,
                    DataColumn.Table.Database,
                    storage.Id,
                    reader);
            }

            public IPartialDataColumn<TextBlob> CreatePatialColumnForRuntime(int count)
            {
                throw new NotSupportedException("Колонка не может быть колонкой времени исполнения.");
            }

            public CompiledCondition CompileInCondition(TextBlob[] values)
            {
                throw new NotSupportedException("Колонка не может быть использована при задании условий поиска.");
            }
        }

        private readonly List<int> dynamicPartData;
        private readonly BlobsTable blobsTable;

        public PartialBlobDataColumn(PartitioningColumn<TextBlob> owner, Database database, byte storageId, int capacity)
            : base(owner)
        {
            dynamicPartData = new List<int>(capacity);
            blobsTable = database.GetBlobsTable(storageId);
        }

        /// <summary>
        /// Chains to the capacity constructor with capacity 0 to bind the blobs table, then reads
        /// the stored ids. Count is the number of ids read.
        /// </summary>
        public PartialBlobDataColumn(
            PartitioningColumn<TextBlob> owner,
            Database database,
            byte storageId,
            DatabaseBinaryReader reader)
            : this(owner, database, storageId, 0)
        {
            reader.ReadIntBuffer(dynamicPartData);
            Count = dynamicPartData.Count;
        }

        /// <summary>
        /// Ids are permuted while the blobs themselves are untouched. Entry i becomes the old entry
        /// resortIndex[i], taken from a copy of the list, so ids [4,5,6] with index [1,2,0] give
        /// [5,6,4].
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

        /// <summary>
        /// Each call builds a new RuntimeTextBlob over the blob fetched by id, so two reads of the
        /// same row return different wrapper objects.
        /// </summary>
        public sealed override TextBlob GetValue(int index)
        {
            int blobId = dynamicPartData[index];
            var blobData = blobsTable.GetBlob(blobId);
            return new RuntimeTextBlob(blobData);
        }

        protected sealed override TextBlob SetItemInternal(int index, TextBlob value)
        {
            int blobId = dynamicPartData[index];
            // The stored bytes under the row's existing id are replaced, and the id list stays as
            // it is.
            blobsTable.UpdateBlob(blobId, BuildUpBinaryBlob.CreateDataBlob(value.GetBytes()));
            return value;
        }

        /// <summary>
        /// Rows compare by blob id, not by text content.
        /// </summary>
        protected override int CompareInternal(int inPartIndex1, int inPartIndex2)
        {
            int v1 = dynamicPartData[inPartIndex1];
            int v2 = dynamicPartData[inPartIndex2];

            return v1.CompareTo(v2);
        }

        protected sealed override TextBlob AddInternal(TextBlob value)
        {
            // For a BuildUpTextBlob, a null string yields null bytes and therefore a NULL blob,
            // and an empty string yields a zero-length array and therefore an EMPTY blob. The new
            // id is appended in row order.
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
