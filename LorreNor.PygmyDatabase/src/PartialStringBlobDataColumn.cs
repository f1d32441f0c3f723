/*
 * Stores one part of a partitioned string column whose text lives in a blobs table, keeping only
 * an int box id per row. Reads, compares and scans fetch and decode the blob text each time. Add
 * creates a new blob, while Set rewrites the blob behind the existing id. Saving writes only the
 * id list. The factory ties each part to a blob storage: the active one for new parts, the loading
 * storage for loaded ones. It also compiles IN lists into single-value or multi-value equality
 * conditions that scan contiguous matching runs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace LorreNor.PygmyDatabase
{
    [DebuggerDisplay("{ColumnInfo.Name}({ColumnInfo.Type.Name})")]
    [DebuggerTypeProxy(typeof(ColumnDebugView<>))]
    [Serializable]
    internal class PartialStringBlobDataColumn : PartialDataColumnBase<string>
    {
        /// <summary>
        /// Blob table of the storage this part was created or loaded with; the ids in
        /// dynamicPartData point into it.
        /// </summary>
        private readonly BlobsTable blobsTable;
        /// <summary>
        /// Box ids, one per row, in row order.
        /// </summary>
        private readonly List<int> dynamicPartData;

        public PartialStringBlobDataColumn(PartitioningColumn<string> owner, Database database, byte storageId,
            int capacity)
            : base(owner)
        {
            dynamicPartData = new List<int>(capacity);
            blobsTable = database.GetBlobsTable(storageId);
        }

        public PartialStringBlobDataColumn(PartitioningColumn<string> owner, Database database, byte storageId,
            DatabaseBinaryReader reader)
            : this(owner, database, storageId, 0)
        {
            reader.ReadIntBuffer(dynamicPartData);
            Count = dynamicPartData.Count;
        }

        /// <summary>
        /// New position i takes the old id at resortIndex[i]. Only ids move; the blobs themselves
        /// stay where they are.
        /// </summary>
        protected override void ReplaceDynamicDataInternal(int[] resortIndex)
        {
            int count = resortIndex.Length;
            if (count != dynamicPartData.Count)
                throw new ArgumentException(
                    "Ошибка алгоритма. Размер динамической области не совпадает с рамером реиндексации.");
            var temp = dynamicPartData.ToArray();
            for (int i = 0; i < count; i++)
                dynamicPartData[i] = temp[resortIndex[i]];
            Count = count;
        }

        /// <summary>
        /// A null blob maps to null and an empty blob to string.Empty; any other blob is read to
        /// the end as text through StreamReader.
        /// </summary>
        private string GetValueByBoxId(int boxId)
        {
            BinaryBlob blob = blobsTable.GetBlob(boxId);
            if (blob.IsNull)
                return null;
            if (blob.IsEmpty)
                return string.Empty;
            using (var reader = new StreamReader(blob.OpenReader()))
            {
                string result = reader.ReadToEnd();
                reader.Close();
                return result;
            }
        }

        public sealed override string GetValue(int index)
        {
            return GetValueByBoxId(dynamicPartData[index]);
        }

        protected sealed override string SetItemInternal(int index, string value)
        {
            // The row keeps its box id; only the blob content is replaced, so the id list is
            // unchanged.
            int boxId = dynamicPartData[index];
            blobsTable.UpdateBlob(boxId, BuildUpBinaryBlob.CreateDataBlob(value));
            return value;
        }

        /// <summary>
        /// Each comparison loads and decodes both blobs, so sorting costs two blob reads per
        /// compare.
        /// </summary>
        protected override int CompareInternal(int inPartIndex1, int inPartIndex2)
        {
            var value1 = GetValueByBoxId(dynamicPartData[inPartIndex1]);
            var value2 = GetValueByBoxId(dynamicPartData[inPartIndex2]);
            return Processor.Comparer.Compare(value1, value2);
        }

        protected sealed override string AddInternal(string value)
        {
            // The id returned by the blobs table becomes this row's stored value.
            var index = blobsTable.AddBlob(BuildUpBinaryBlob.CreateDataBlob(value));
            dynamicPartData.Add(index);
            return value;
        }

        protected override void SaveBinaryInternal(DatabaseBinaryWriter writer)
        {
            // Only the ids are written; the text stays in the blobs table.
            writer.Write(dynamicPartData);
        }

        /// <summary>
        /// Finds the first run of consecutive positions that satisfy CheckCondition, starting at
        /// startInterval and stopping before endInterval. It sets IndexOfMatches to the run start
        /// and MatchesCount to its length; with no match, IndexOfMatches stays at endInterval and
        /// MatchesCount at 0.
        /// </summary>
        private void ScanInterval(CompiledCondition<string, string> condition, int startInterval, int endInterval)
        {
            condition.IndexOfMatches = endInterval;
            condition.MatchesCount = 0;
            int pos = startInterval;
            int endPos = endInterval;
            while (pos < endPos)
            {
                var atPosValue = GetValue(pos);
                if (!condition.CheckCondition(atPosValue))
                {
                    pos += 1;
                    continue;
                }
                condition.IndexOfMatches = pos;
                while (pos < endPos)
                {
                    atPosValue = GetValue(pos);
                    if (!condition.CheckCondition(atPosValue))
                    {
                        break;
                    }
                    pos += 1;
                }
                condition.MatchesCount = pos - condition.IndexOfMatches;
                return;
            }
        }

        /// <summary>
        /// Equality test against one prepared search string, using the column processor's equality
        /// comparer.
        /// </summary>
        [DebuggerDisplay("{owner.ColumnInfo.Name}: {searchValue}")]
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        internal sealed class CompiledValueCondition : CompiledCondition<string, string>
        {
            private readonly string searchValue;
            private readonly IEqualityComparer<string> equalityComparer;

            private PartialStringBlobDataColumn currentPart;

            public CompiledValueCondition(IDataColumnInternal<string> owner, string value)
                : base(owner)
            {
                equalityComparer = owner.Processor.EqualityComparer;
                searchValue = value;
            }

            public override bool MoveNextPart(byte partId)
            {
                currentPart = (PartialStringBlobDataColumn)Owner.GetPart(partId);
                return true;
            }

            public override bool CheckCondition(string atPosValue)
            {
                return equalityComparer.Equals(searchValue, atPosValue);
            }

            public override void SkanInterval(int startInterval, int endInterval)
            {
                currentPart.ScanInterval(this, startInterval, endInterval);
            }
        }

        /// <summary>
        /// Matches a value equal to any of the search strings, checked by a linear pass with the
        /// processor's comparer.
        /// </summary>
        [DebuggerDisplay("{Owner.ColumnInfo.Name}: {searchValues}")]
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        internal sealed class CompiledValuesCondition : CompiledCondition<string, string>
        {
            private readonly string[] searchValues;
            private readonly IEqualityComparer<string> equalityComparer;

            private PartialStringBlobDataColumn currentPart;

            public CompiledValuesCondition(IDataColumnInternal<string> owner, string[] values)
                : base(owner)
            {
                equalityComparer = owner.Processor.EqualityComparer;
                searchValues = values;
            }

            public override bool MoveNextPart(byte partId)
            {
                currentPart = (PartialStringBlobDataColumn)Owner.GetPart(partId);
                return true;
            }

            public override bool CheckCondition(string atPosValue)
            {
                for (int i = 0; i < searchValues.Length; i++)
                {
                    if (equalityComparer.Equals(searchValues[i], atPosValue))
                        return true;
                }
                return false;
            }

            public override void SkanInterval(int startInterval, int endInterval)
            {
                currentPart.ScanInterval(this, startInterval, endInterval);
            }
        }

        public class Factory : IPartialColumnFactory<string>, IPartialColumnFactory, ILoader<IPartialDataColumn>
        {
            public Factory(TableBase table, ColumnInfo columnInfo)
            {
                DataColumn = new PartitioningColumn<string>(table, columnInfo, this);
            }
            public PartitioningColumn<string> DataColumn { get; private set; }

            public IDataColumnInternal GetDataColumn()
            {
                return DataColumn;
            }

            /// <summary>
            /// New parts put their blobs in the storage that is currently active.
            /// </summary>
            public IPartialDataColumn<string> CreatePart(ITablePart tablePart, int capacity)
            {
                return new PartialStringBlobDataColumn(
                    DataColumn, DataColumn.Table.Database, DataColumn.Table.Database.Storages.ActiveStorage.Id, capacity);
            }

            public IPartialDataColumn Load(DatabaseStorage storage, DatabaseBinaryReader reader)
            {
                // Loaded parts resolve blobs in the storage they are loaded from.
                return new PartialStringBlobDataColumn(DataColumn, DataColumn.Table.Database, storage.Id, reader);
            }

            public IPartialDataColumn<string> CreatePatialColumnForRuntime(int count)
            {
                throw new NotSupportedException("Кластерная колонка не может быть колонкой времени исполнения.");
            }

            /// <summary>
            /// Prepares each value with TryPrepareToSearch; if any value fails, the result is
            /// NotApplicableCondition. One value gives a single-value condition without sorting.
            /// Otherwise the values are sorted and deduplicated, giving a multi-value condition or,
            /// if one remains, a single-value condition. Any other outcome, such as an empty list,
            /// falls through to NotApplicableCondition.
            /// </summary>
            public CompiledCondition CompileInCondition(string[] values)
            {
                bool isOk = true;
                var svalues = new string[values.Length];
                for (int i = 0; i < values.Length; i++)
                {
                    string svalue;
                    isOk &= DataColumn.Processor.TryPrepareToSearch(values[i], out svalue);
                    svalues[i] = svalue;
                }
                if (isOk)
                {
                    if (svalues.Length == 1)
                        return new CompiledValueCondition(DataColumn, svalues[0]);
                    CompiledCondition.SortAndDistinct(ref svalues, svalues.Length);
                    if (svalues.Length > 1)
                        return new CompiledValuesCondition(DataColumn, svalues);
                    if (svalues.Length == 1)
                        return new CompiledValueCondition(DataColumn, svalues[0]);
                }
                return new NotApplicableCondition<string>(DataColumn);
            }
        }
    }
}
