/*
 * Stores one part of a partitioned int column whose values are row identifiers, and compiles and
 * runs IN searches over it. Values live in a list in row order; Add and Set change it, and
 * ReplaceDynamicDataInternal reorders it. SaveBinaryInternal writes the values and recomputes
 * summary flags: uniqueness, sortedness, the number of distinct part ids among the values, and the
 * single id when there is one. The loading constructor reads these flags back.
 * Factory.CompileInCondition checks whether every part is flagged for group scan; if so, it
 * buckets the search values by part id so that whole parts can be skipped.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace LorreNor.PygmyDatabase
{
    [DebuggerDisplay("{ColumnInfo.Name}({ColumnInfo.Type.Name})")]
    [DebuggerTypeProxy(typeof(ColumnDebugView<>))]
    [Serializable]
    internal class PartialRowRefDataColumn : PartialDataColumnBase<int>
    {
        /// <summary>
        /// Row-reference values of this part, indexed by in-part position; every read, compare,
        /// scan and save goes through this list.
        /// </summary>
        private readonly IList<int> dynamicPartData;
        private readonly PartitioningColumn<int> owner;
        /// <summary>
        /// True only after a load or save found at most one distinct part id; any Add or Set clears
        /// it, so grouped conditions are built only over parts unchanged since then.
        /// </summary>
        private bool isOptimisedForGroupScan;
        /// <summary>
        /// Both flags are computed by SaveBinaryInternal from adjacent pairs of values and are
        /// otherwise only stored and restored.
        /// </summary>
        private bool isUniqData;
        private bool isSortedData;
        /// <summary>
        /// Number of distinct part ids among values that parse as row ids, counted at save time.
        /// </summary>
        private byte partCountInData;
        /// <summary>
        /// Holds the part id when partCountInData is 1 and 0xFF otherwise; conditions compare it
        /// against the part ids of the search values.
        /// </summary>
        private byte singlePartId;

        public PartialRowRefDataColumn(PartitioningColumn<int> owner, int capacity)
            : base(owner)
        {
            this.owner = owner;
            dynamicPartData = new List<int>(capacity);
            isOptimisedForGroupScan = false;
            isUniqData = false;
            isSortedData = false;
            partCountInData = 0;
            // 0xFF means "no single part"; group scanning stays off until a save computes real
            // flags.
            singlePartId = 0xFF;
        }

        public PartialRowRefDataColumn(PartitioningColumn<int> owner, DatabaseBinaryReader reader)
            : base(owner)
        {
            this.owner = owner;
            int dynamicPartLen = reader.ReadInt32();
            // The list is pre-filled with zeros so each value can be assigned by index; Count is
            // set afterwards to the same length.
            dynamicPartData = new List<int>(new int[dynamicPartLen]);
            for (int i = 0; i < dynamicPartLen; i++)
            {
                dynamicPartData[i] = owner.Processor.ReadFromBinary(reader);
            }
            Count = dynamicPartLen;
            isUniqData = reader.ReadBoolean();
            isSortedData = reader.ReadBoolean();
            partCountInData = reader.ReadByte();
            singlePartId = reader.ReadByte();
            // Not stored in the stream; it is derived again from the part count that was read.
            isOptimisedForGroupScan = partCountInData <= 1;
        }

        /// <summary>
        /// Writes the length, each value through Processor, and then the four flag bytes,
        /// refreshing the in-memory flags on the way.
        /// </summary>
        protected override void SaveBinaryInternal(DatabaseBinaryWriter writer)
        {
            int dynamicPartLen = dynamicPartData.Count;
            bool isUniqData = true;
            bool isSortedData = true;
            // A part with zero or one value is reported as both unique and sorted.
            if (dynamicPartLen > 1)
            {
                // Each adjacent pair is compared against the first pair's result. For [1,2,2,3],
                // firstStep is -1; the pair (2,2) gives 0 and clears only isUniqData; (2,3) gives
                // -1 again, so the data stays sorted but not unique.
                int firstStep = dynamicPartData[0].CompareTo(dynamicPartData[1]);
                isUniqData = firstStep != 0;
                for (int i = 1; i < dynamicPartLen - 1; i++)
                {
                    int step = dynamicPartData[i].CompareTo(dynamicPartData[i + 1]);
                    if (step == 0)
                    {
                        isUniqData = false;
                        continue;
                    }
                    if (step != firstStep)
                    {
                        isUniqData = false;
                        isSortedData = false;
                        break;
                    }
                }
            }
            // One slot per possible byte part id; distinct ids are found by a linear search over
            // the slots filled so far.
            int[] parts = new int[byte.MaxValue + 1];
            byte partCountInData = 0;
            writer.Write(dynamicPartLen);
            for (int i = 0; i < dynamicPartLen; i++)
            {
                bool isMrowId;
                byte partId;
                int dataOrdNum;
                // Values that do not parse as row ids are still written but add no part id.
                if (RowId.TryParse(dynamicPartData[i], out isMrowId, out partId, out dataOrdNum))
                {
                    bool store = false;
                    for (int pi = 0; pi < partCountInData; pi++)
                    {
                        if (parts[pi] == partId)
                        {
                            store = true;
                            break;
                        }
                    }
                    if (!store)
                    {
                        parts[partCountInData++] = partId;
                    }
                }
                Processor.WriteToBinary(dynamicPartData[i], writer);
            }
            // The in-memory flags are set to what was just computed, so a saved part becomes
            // eligible for group scans again.
            this.isUniqData = isUniqData;
            this.isSortedData = isSortedData;
            this.partCountInData = partCountInData;
            singlePartId = (byte)(partCountInData == 1 ? parts[0] : 0xFF);
            isOptimisedForGroupScan = partCountInData <= 1;
            // This order must match the loading constructor: uniqueness, sortedness, part count,
            // single part id.
            writer.Write(this.isUniqData);
            writer.Write(this.isSortedData);
            writer.Write(this.partCountInData);
            writer.Write(singlePartId);
        }

        /// <summary>
        /// Applies a permutation in which new position i takes the old value at resortIndex[i]; for
        /// example, resortIndex [2,0,1] turns [a,b,c] into [c,a,b].
        /// </summary>
        protected override void ReplaceDynamicDataInternal(int[] resortIndex)
        {
            int count = resortIndex.Length;
            if (count != dynamicPartData.Count)
                throw new ArgumentException("Ошибка алгоритма. Размер динамической области не совпадает с рамером реиндексации.");
            // A snapshot is needed because writing in place would overwrite values that later
            // indices still have to read.
            var temp = dynamicPartData.ToArray();
            for (int i = 0; i < count; i++)
                dynamicPartData[i] = temp[resortIndex[i]];
        }

        /// <summary>
        /// A new value may belong to another part, so the group-scan flag is cleared until the next
        /// save.
        /// </summary>
        protected sealed override int AddInternal(int value)
        {
            dynamicPartData.Add(value);
            isOptimisedForGroupScan = false;
            return value;
        }

        public sealed override int GetValue(int index)
        {
            return dynamicPartData[index];
        }

        protected sealed override int SetItemInternal(int index, int value)
        {
            dynamicPartData[index] = value;
            isOptimisedForGroupScan = false;
            return value;
        }

        protected override int CompareInternal(int inPartIndex1, int inPartIndex2)
        {
            int v1 = dynamicPartData[inPartIndex1];
            int v2 = dynamicPartData[inPartIndex2];
            return v1.CompareTo(v2);
        }

        /// <summary>
        /// Classic binary search over array[index..index+length-1], which must be ascending; a miss
        /// returns the complement of the insertion point. For [3,7,9] and value 8, lo moves to 2
        /// and hi to 1, so it returns ~2 = -3.
        /// </summary>
        internal static int BinarySearch(int[] array, int index, int length, int value)
        {
            int lo = index;
            int hi = index + length - 1;
            while (lo <= hi)
            {
                var i = lo + ((hi - lo) >> 1);
                var order = array[i].CompareTo(value);
                if (order == 0)
                    return i;
                if (order < 0)
                    lo = i + 1;
                else
                    hi = i - 1;
            }
            return ~lo;
        }

        /// <summary>
        /// Finds the first run of positions in [startInterval, endInterval], both inclusive, that
        /// equal SearchValue. For data [5,7,7,9] with search 7 over 0..3, IndexOfMatches becomes 1
        /// and MatchesCount 2. With no match, IndexOfMatches stays at endInterval and MatchesCount
        /// stays 0.
        /// </summary>
        private void ScanInterval(CompiledValueCondition condition, int startInterval, int endInterval)
        {
            int pos = startInterval;
            int endPos = endInterval;
            condition.IndexOfMatches = endInterval;
            condition.MatchesCount = 0;
            while (pos <= endPos)
            {
                var atPosValue = dynamicPartData[pos];
                if (!(atPosValue == condition.SearchValue))
                {
                    pos += 1;
                    continue;
                }
                condition.IndexOfMatches = pos;
                while (pos <= endPos)
                {
                    atPosValue = dynamicPartData[pos];
                    if (!(atPosValue == condition.SearchValue))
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
        /// Same contract as the single-value scan, but a run continues while each value is found in
        /// SearchValues, which must be ascending for BinarySearch.
        /// </summary>
        private void ScanInterval(CompiledValuesCondition condition, int startInterval, int endInterval)
        {
            int pos = startInterval;
            int endPos = endInterval;
            condition.IndexOfMatches = endInterval;
            condition.MatchesCount = 0;
            while (pos <= endPos)
            {
                var atPosValue = dynamicPartData[pos];
                var atPosIdx = BinarySearch(condition.SearchValues, 0, condition.SearchValues.Length, atPosValue);
                if (atPosIdx >= 0)
                {
                    condition.IndexOfMatches = pos;
                    while (pos <= endPos)
                    {
                        var nextPosValue = dynamicPartData[pos];
                        // Positions equal to the first matched value skip the binary search.
                        if (atPosValue == nextPosValue)
                        {
                            pos += 1;
                            continue;
                        }
                        var nextPosIdx = BinarySearch(condition.SearchValues, 0, condition.SearchValues.Length, dynamicPartData[pos]);
                        if (nextPosIdx < 0)
                        {
                            break;
                        }
                        pos += 1;
                    }
                    condition.MatchesCount = pos - condition.IndexOfMatches;
                    return;
                }
                pos += 1;
            }
        }

        /// <summary>
        /// Same algorithm as the multi-value scan; SearchValues here is the group that MoveNextPart
        /// picked for the current part.
        /// </summary>
        private void ScanInterval(GroupedCompiledValuesCondition condition, int startInterval, int endInterval)
        {
            int pos = startInterval;
            int endPos = endInterval;
            condition.IndexOfMatches = endInterval;
            condition.MatchesCount = 0;
            while (pos <= endPos)
            {
                var atPosValue = dynamicPartData[pos];
                var atPosIdx = BinarySearch(condition.SearchValues, 0, condition.SearchValues.Length, atPosValue);
                if (atPosIdx >= 0)
                {
                    condition.IndexOfMatches = pos;
                    while (pos <= endPos)
                    {
                        var nextPosValue = dynamicPartData[pos];
                        if (atPosValue == nextPosValue)
                        {
                            pos += 1;
                            continue;
                        }
                        var nextPosIdx = BinarySearch(condition.SearchValues, 0, condition.SearchValues.Length, dynamicPartData[pos]);
                        if (nextPosIdx < 0)
                        {
                            break;
                        }
                        pos += 1;
                    }
                    condition.MatchesCount = pos - condition.IndexOfMatches;
                    return;
                }
                pos += 1;
            }
        }

        /// <summary>
        /// IN condition with one row id; it remembers that id's part so that parts holding only
        /// other part ids can be skipped.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        internal sealed class CompiledValueCondition : CompiledCondition
        {
            public readonly int SearchValue;
            private readonly byte searchValuePartId;
            private readonly IDataColumnInternal<int> owner;
            private PartialRowRefDataColumn currentPart;

            public CompiledValueCondition(IDataColumnInternal<int> owner, byte searchValuePartId, int searchValue)
                : base(owner)
            {
                this.owner = owner;
                this.searchValuePartId = searchValuePartId;
                SearchValue = searchValue;
                Cost = 50;
            }

            public override bool MoveNextPart(byte partId)
            {
                currentPart = (PartialRowRefDataColumn)owner.GetPart(partId);
                // Skips a part only when its group-scan flag is set and it is empty, has no part
                // id, or its single part id differs from the search value's.
                if (currentPart.isOptimisedForGroupScan && (!(currentPart.Count >= 1 && currentPart.partCountInData >= 1) || !(currentPart.singlePartId == searchValuePartId)))
                {
                    return false;
                }
                return true;
            }

            public override void SkanInterval(int startInterval, int endInterval)
            {
                currentPart.ScanInterval(this, startInterval, endInterval);
            }
        }

        /// <summary>
        /// IN condition over several sorted distinct row ids; it scans every part, because the
        /// parts are not all flagged for group scan.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        internal sealed class CompiledValuesCondition : CompiledCondition
        {
            public readonly int[] SearchValues;
            private readonly IDataColumnInternal<int> owner;
            private PartialRowRefDataColumn currentPart;

            public CompiledValuesCondition(IDataColumnInternal<int> owner, int[] values)
                : base(owner)
            {
                this.owner = owner;
                SearchValues = values;
                // Cost grows linearly with the number of values: 4 values give 200.
                Cost = 50 * values.Length;
            }

            public override bool MoveNextPart(byte partId)
            {
                currentPart = (PartialRowRefDataColumn)owner.GetPart(partId);
                return true;
            }

            public override void SkanInterval(int startInterval, int endInterval)
            {
                currentPart.ScanInterval(this, startInterval, endInterval);
            }
        }

        /// <summary>
        /// IN condition whose values are bucketed by part id; each part is scanned only against the
        /// bucket of its own single part id.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        internal sealed class GroupedCompiledValuesCondition : CompiledCondition
        {
            public int[] SearchValues;
            private readonly SearchValuesContainer[] groupedValues;
            private readonly IDataColumnInternal<int> owner;
            private PartialRowRefDataColumn currentPart;

            public GroupedCompiledValuesCondition(IDataColumnInternal<int> owner, SearchValuesContainer[] values, int groupCount, int maxItemsLength)
                : base(owner)
            {
                this.owner = owner;
                groupedValues = values;
                // For 2 groups with at most 3 values in a group, the cost is (50+1)*3+1 = 154.
                Cost = (50 + groupCount - 1) * maxItemsLength + 1;
            }

            public override bool MoveNextPart(byte partId)
            {
                currentPart = (PartialRowRefDataColumn)owner.GetPart(partId);
                // Parts with no single part id are skipped, and so are parts whose id lies outside
                // the bucket array (0xFF usually does).
                if (!(currentPart.Count >= 1 && currentPart.partCountInData >= 1 && currentPart.singlePartId < groupedValues.Length))
                    return false;
                var g = groupedValues[currentPart.singlePartId];
                if (g == null)
                    return false;
                // Trims the bucket to its filled count and stores it back in the container.
                // BinarySearch uses the full Length, so unused trailing zero slots would otherwise
                // break the ascending order.
                Array.Resize(ref g.Values, g.Count);
                SearchValues = g.Values;
                return true;
            }

            public override void SkanInterval(int startInterval, int endInterval)
            {
                currentPart.ScanInterval(this, startInterval, endInterval);
            }
        }

        /// <summary>
        /// Bucket of search values for one part id; only the first Count slots of Values are
        /// filled.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1815:OverrideEqualsAndOperatorEqualsOnValueTypes")]
        public class SearchValuesContainer
        {
            public byte PartId;
            public int[] Values;
            public int Count;

            /// <summary>
            /// Grows Values when Count exceeds its length and returns the array, which may be
            /// longer than Count.
            /// </summary>
            public int[] GetIndices()
            {
                if (Count > Values.Length)
                    Array.Resize(ref Values, Count);
                return Values;
            }
        }

        /// <summary>
        /// Creates the shared partitioning column and builds its parts, either empty or loaded from
        /// a stream.
        /// </summary>
        public class Factory : IPartialColumnFactory<int>, IPartialColumnFactory, ILoader<IPartialDataColumn>
        {
            public Factory(TableBase table, ColumnInfo columnInfo)
            {
                DataColumn = new PartitioningColumn<int>(table, columnInfo, this);
            }
            public PartitioningColumn<int> DataColumn { get; private set; }

            public IDataColumnInternal GetDataColumn()
            {
                return DataColumn;
            }

            public IPartialDataColumn<int> CreatePart(ITablePart tablePart, int capacity)
            {
                return new PartialRowRefDataColumn(DataColumn, capacity);
            }

            public IPartialDataColumn Load(DatabaseStorage storage, DatabaseBinaryReader reader)
            {
                return new PartialRowRefDataColumn(DataColumn, reader);
            }

            public IPartialDataColumn<int> CreatePatialColumnForRuntime(int count)
            {
                throw new NotSupportedException("Кластерная колонка не может быть колонкой времени исполнения.");
            }

            /// <summary>
            /// Turns an IN list into the cheapest applicable condition. An empty list matches
            /// nothing, and any value that is not a data-row id throws ArgumentException.
            /// </summary>
            public CompiledCondition CompileInCondition(int[] values)
            {
                if (values.Length == 0)
                    return new NotApplicableCondition<int>(DataColumn);
                if (values.Length == 1)
                {
                    var searchValue = values[0];
                    byte searchValuePartId;
                    int atPartPosition;
                    if (!RowId.TryParseDataRow(searchValue, out searchValuePartId, out atPartPosition))
                        throw new ArgumentException($"Переданное значение [{searchValue}] не является идентификатором записи в таблице Pigmy Database.");
                    return new CompiledValueCondition(DataColumn, searchValuePartId, searchValue);
                }
                // Sorting and removing duplicates can shrink the list to one value, which then
                // takes the single-value path.
                CompiledCondition.SortAndDistinct(ref values, values.Length);
                if (values.Length == 1)
                {
                    var searchValue = values[0];
                    byte searchValuePartId;
                    int atPartPosition;
                    if (!RowId.TryParseDataRow(values[0], out searchValuePartId, out atPartPosition))
                        throw new ArgumentException($"Переданное значение [{values[0]}] не является идентификатором в таблице Pigmy Database.");
                    return new CompiledValueCondition(DataColumn, searchValuePartId, searchValue);
                }
                var maxCountItems = 0;
                var groupsCount = 0;
                var searchValuesContainer = new SearchValuesContainer[DataColumn.Table.ActualPartsCount];
                bool optimisedForGroupScan = true;
                // The grouped form is used only if every existing part is flagged for group scan.
                for (byte pi = 0; pi < DataColumn.PartsCount; pi++)
                {
                    var part = (PartialRowRefDataColumn)DataColumn.GetPart(pi);
                    optimisedForGroupScan = optimisedForGroupScan && part.isOptimisedForGroupScan;
                }
                if (optimisedForGroupScan)
                {
                    int leftValues = 0;
                    for (int i = 0; i < values.Length; i++)
                    {
                        leftValues += 1;
                        var searchValue = values[i];
                        byte searchValuePartId;
                        int atPartPosition;
                        if (!RowId.TryParseDataRow(searchValue, out searchValuePartId, out atPartPosition))
                            throw new ArgumentException($"Переданное значение [{searchValue}] не является идентификатором записи в таблице Pigmy Database.");
                        // A part id beyond the table's actual part count grows the bucket array so
                        // it can be indexed.
                        if (searchValuePartId >= searchValuesContainer.Length)
                        {
                            Array.Resize(ref searchValuesContainer, searchValuePartId + 1);
                        }
                        SearchValuesContainer v;
                        if (searchValuesContainer[searchValuePartId] == null)
                        {
                            groupsCount += 1;
                            // values.Length - leftValues + 1 is the number of values from i
                            // onward, which is enough for every value that can still fall into
                            // this bucket. Because values are sorted, each bucket also stays
                            // ascending.
                            searchValuesContainer[searchValuePartId] = v = new SearchValuesContainer
                            {
                                PartId = searchValuePartId,
                                Count = 0,
                                Values = new int[values.Length - leftValues + 1],
                            };
                        }
                        else
                            v = searchValuesContainer[searchValuePartId];
                        v.Values[v.Count++] = searchValue;
                        if (v.Count > maxCountItems)
                            maxCountItems = v.Count;
                    }
                    return new GroupedCompiledValuesCondition(DataColumn, searchValuesContainer, groupsCount, maxCountItems);
                }
                else
                    return new CompiledValuesCondition(DataColumn, values);
            }
        }
    }
}
