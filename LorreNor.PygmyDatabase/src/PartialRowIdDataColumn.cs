/*
 * Stores the row-identifier column of one table part. Each row gets an external index in the order
 * it was added, and two lists map storage position to external index and back, kept as inverses of
 * each other. Row identifiers are built on demand from the part id and the external index, so no
 * identifier values are stored. Nested condition classes compile IN searches over row identifiers
 * into per-part position lists and scan them interval by interval. The factory creates parts,
 * loads them from storage and compiles these conditions.
 */
using System;
using System.Linq;
using System.Diagnostics;
using System.Collections.Generic;

namespace LorreNor.PygmyDatabase
{
    [Serializable, DebuggerTypeProxy(typeof(ColumnDebugView<int>))]
    class PartialRowIdDataColumn : PartialDataColumnBase<int>
    {
        /// <summary>
        /// Position to external index: after a resort, position i holds the row whose external
        /// index is dynamicPartData[i].
        /// </summary>
        private readonly IList<int> dynamicPartData;
        /// <summary>
        /// External index to current position; the inverse of dynamicPartData.
        /// </summary>
        private readonly IList<int> dynamicPartIndexData;
        /// <summary>
        /// Written into every row identifier this part produces and used by conditions to tell
        /// whether a searched id belongs here.
        /// </summary>
        private readonly byte partId;

        /// <summary>
        /// Создает экземпляр класса
        /// </summary>
        /// <param name="owner">Колонка таблицы, владеющая разделом.</param>
        /// <param name="capacity">Предполагаемая вместительность колонки.</param>
        public PartialRowIdDataColumn(PartitioningColumn<int> owner, byte partId, int capacity)
            : base(owner)
        {
            this.partId = partId;
            this.dynamicPartIndexData = new List<int>(capacity);
            this.dynamicPartData = new List<int>(capacity);
        }

        public PartialRowIdDataColumn(PartitioningColumn<int> owner, DatabaseBinaryReader reader)
            : base(owner)
        {
            int capacity;

            // Reads follow the order SaveBinaryInternal writes: part id, entry count, then one
            // position per external index.
            this.partId = reader.ReadByte();
            capacity = reader.ReadInt32();

            // Lists pre-filled to the loaded size are used, so later Add calls on a loaded part
            // can grow them.
            this.dynamicPartIndexData = new List<int>(new int[capacity]);
            this.dynamicPartData = new List<int>(new int[capacity]);

            // Each stored value is the position of external index i; writing i into
            // dynamicPartData at that position rebuilds the inverse map. Example: stored {1,2,0}
            // gives dynamicPartIndexData {1,2,0} and dynamicPartData {2,0,1}.
            for (int i = 0; i < capacity; i++)
            {
                int index = reader.ReadInt32();
                this.dynamicPartData[index] = i;
                this.dynamicPartIndexData[i] = index;
            }

            this.Count = capacity;
        }

        protected override void SaveBinaryInternal(DatabaseBinaryWriter writer)
        {
            int univalCount = this.dynamicPartIndexData.Count;

            writer.Write(this.partId);
            writer.Write(univalCount);

            for (int i = 0; i < univalCount; i++)
            {
                // Only the external-index-to-position map is saved; the loader derives the other
                // direction from it.
                Processor.WriteToBinary(this.dynamicPartIndexData[i], writer);
            }
        }

        public sealed override int GetIndexByValue(int value)
        {
            // The value is an external index, and the result is its current position within the
            // part.
            return this.dynamicPartIndexData[value];
        }

        protected override void ReplaceDynamicDataInternal(int[] resortIndex)
        {
            int length = resortIndex.Length;

            // The permutation must be exactly as long as the part, so that every row receives a
            // position.
            if (length != this.dynamicPartData.Count)
                throw new ArgumentException("Ошибка алгоритма. Размер динамической области не совпадает с рамером реиндексации.");

            // resortIndex[i] is the external index that now lives at position i. Example: {2,0,1}
            // sets dynamicPartData to {2,0,1} and dynamicPartIndexData[2]=0, [0]=1, [1]=2.
            for (int i = 0; i < length; i++)
            {
                this.dynamicPartData[i] = resortIndex[i];
                this.dynamicPartIndexData[resortIndex[i]] = i;
            }

            this.Count = length;
        }

        /// <summary>
        /// The passed value is not stored. The new row's external index is the current row count,
        /// so a part issues 0, 1, 2 and so on in add order, and the row's position equals that
        /// index until a resort.
        /// </summary>
        protected sealed override int AddInternal(int ignorableValue)
        {
            int externalIndex = this.dynamicPartIndexData.Count;

            this.dynamicPartIndexData.Add(externalIndex);
            this.dynamicPartData.Add(externalIndex);

            return RowId.CoreCreateDataRow(this.partId, externalIndex);
        }

        /// <summary>
        /// Positions are translated back to external indices before building the id, so a row keeps
        /// the same id across resorts.
        /// </summary>
        public sealed override int GetValue(int index)
        {
            return RowId.CoreCreateDataRow(this.partId, this.dynamicPartData[index]);
        }

        protected sealed override int SetItemInternal(int index, int value)
        {
            throw new NotSupportedException("RowId колонка не поддерживат операцию изменения значений.");
        }

        /// <summary>
        /// Ordering is by external index, that is by order of addition, not by current position.
        /// </summary>
        protected override int CompareInternal(int inPartIndex1, int inPartIndex2)
        {
            int i1 = this.dynamicPartData[inPartIndex1];
            int i2 = this.dynamicPartData[inPartIndex2];

            return Processor.Comparer.Compare(i1, i2);
        }

        /// <summary>
        /// Reports through the condition the match at or after startInterval. IndexOfMatches equal
        /// to Count with zero matches means nothing was found. There is no match when the condition
        /// targets another part or its position lies before startInterval, including the -1 left by
        /// a rejected MoveNextPart.
        /// </summary>
        private void ScanInterval(CompiledValueCondition condition, int startInterval, int endInterval)
        {
            condition.IndexOfMatches = this.Count;
            condition.MatchesCount = 0;

            if (condition.CurrentPartId != this.partId)
                return;

            int searchIndex = condition.CurrentPartIndex;

            if (searchIndex < startInterval)
                return;

            condition.IndexOfMatches = searchIndex;
            condition.MatchesCount = 1;
        }

        /// <summary>
        /// Walks the sorted positions from MinValueIndex and skips those before startInterval. A
        /// position past endInterval is reported as the next match but MinValueIndex stays, so a
        /// later interval sees it again. A position inside the interval is reported and consumed.
        /// Example: positions {3,8}; interval 0–5 reports 3 and moves to index 1; interval 6–7
        /// reports 8 and stays at 1.
        /// </summary>
        private void ScanInterval(CompiledValuesCondition condition, int startInterval, int endInterval)
        {
            condition.IndexOfMatches = this.Count;
            condition.MatchesCount = 0;

            if (condition.CurrentPartId != this.partId)
                return;

            int index = condition.MinValueIndex;
            int[] indeces = condition.CurrentPartIndeces;

            while (index < indeces.Length)
            {
                int searchIndex = indeces[index];

                if (searchIndex < startInterval)
                {
                    index++;
                    continue;
                }

                if (searchIndex > endInterval)
                {
                    condition.IndexOfMatches = searchIndex;
                    condition.MatchesCount = 1;
                    condition.MinValueIndex = index;
                    return;
                }

                condition.IndexOfMatches = searchIndex;
                condition.MatchesCount = 1;
                condition.MinValueIndex = index + 1;
                return;
            }
        }

        /// <summary>
        /// Shared empty array for parts with no searched positions.
        /// </summary>
        private static readonly int[] ZeroValuesAreray = new int[0];

        /// <summary>
        /// Condition for a single row identifier: it matches at most one position in one part,
        /// hence a cost of 1.
        /// </summary>
        internal class CompiledValueCondition : CompiledCondition
        {
            private readonly IDataColumnInternal<int> owner;
            private readonly int rowIndex;
            public readonly byte CurrentPartId;
            public int CurrentPartIndex;
            private PartialRowIdDataColumn currentPart;

            public CompiledValueCondition(IDataColumnInternal<int> owner, byte searchPartId, int searchRowIndexValue)
                : base(owner)
            {
                this.owner = owner;
                this.CurrentPartId = searchPartId;
                this.rowIndex = searchRowIndexValue;
                this.Cost = 1;
            }

            public override sealed bool MoveNextPart(byte partId)
            {
                // Reset before the checks, so a rejected part leaves -1, which ScanInterval treats
                // as no match. currentPart is still set, so SkanInterval can run on any part.
                this.CurrentPartIndex = -1;
                this.currentPart = (PartialRowIdDataColumn)this.owner.GetPart(partId);

                if (this.CurrentPartId != partId)
                    return false;

                // rowIndex is an external index; values outside the part's row count cannot be
                // mapped to a position.
                if (this.rowIndex < 0 || this.rowIndex >= this.currentPart.Count)
                    return false;

                this.CurrentPartIndex = this.currentPart.dynamicPartIndexData[this.rowIndex];

                return true;
            }

            public override void SkanInterval(int startInterval, int endInterval)
            {
                this.currentPart.ScanInterval(this, startInterval, endInterval);
            }
        }

        /// <summary>
        /// Condition for several row identifiers, holding one SearchValuesContainer per part id;
        /// its cost is the number of part slots.
        /// </summary>
        internal class CompiledValuesCondition : CompiledCondition
        {
            private readonly IDataColumnInternal<int> owner;
            private readonly SearchValuesContainer[] searchValues;
            public byte CurrentPartId;
            public int[] CurrentPartIndeces;
            public int MinValueIndex;
            private PartialRowIdDataColumn currentPart;

            public CompiledValuesCondition(IDataColumnInternal<int> owner, SearchValuesContainer[] values)
                : base(owner)
            {
                this.owner = owner;
                this.searchValues = values;
                this.MinValueIndex = -1;
                this.Cost = values.Length;
            }

            public override bool MoveNextPart(byte partId)
            {
                this.currentPart = (PartialRowIdDataColumn)this.owner.GetPart(partId);
                this.CurrentPartId = partId;
                this.MinValueIndex = 0;

                // Containers were sized by the part count at compile time, so a part id beyond
                // that means a part was added after compilation.
                if (partId >= searchValues.Length)
                    throw new PigmyDatabaseException("Условия для поиска потеряли актуальность, т.к. в таблицу были добавлены данные или был создан новый раздел.");

                SearchValuesContainer items = searchValues[partId];

                // A null or empty container means no searched ids fall in this part; MoveNextPart
                // returns false and scans see an empty list.
                if (items != null && items.Count >= 1)
                {
                    this.CurrentPartIndeces = items.GetIndices();
                    return true;
                }
                else
                {
                    this.CurrentPartIndeces = ZeroValuesAreray;
                    return false;
                }
            }

            public override void SkanInterval(int startInterval, int endInterval)
            {
                this.currentPart.ScanInterval(this, startInterval, endInterval);
            }
        }

        /// <summary>
        /// Positions of the searched rows within one part, filled during compilation and prepared
        /// for scanning on first use.
        /// </summary>
        public class SearchValuesContainer
        {
            public byte PartId;
            public int[] Indices;
            public int Count;
            public bool NeedResort = false;
            private bool isPrepared = false;

            /// <summary>
            /// On the first call, trims the array to the filled Count and sorts it when NeedResort
            /// is set; later calls return the same array without further work.
            /// </summary>
            public int[] GetIndices()
            {
                if (this.isPrepared)
                    return this.Indices;

                if (this.Count < this.Indices.Length)
                    Array.Resize<int>(ref this.Indices, this.Count);

                if (this.NeedResort)
                    Array.Sort<int>(this.Indices, 0, this.Count);

                this.isPrepared = true;

                return this.Indices;
            }
        }

        /// <summary>
        /// Builds the PartitioningColumn for the row-id column and supplies its parts, either new
        /// or read from storage.
        /// </summary>
        public new class Factory : IPartialColumnFactory<int>
        {
            public Factory(TableBase table, ColumnInfo columnInfo)
            {
                this.DataColumn = new PartitioningColumn<int>(table, columnInfo, this);
            }

            public PartitioningColumn<int> DataColumn { get; private set; }

            public IDataColumnInternal GetDataColumn()
            {
                return this.DataColumn;
            }

            public IPartialDataColumn<int> CreatePart(ITablePart tablePart, int capacity)
            {
                return new PartialRowIdDataColumn(this.DataColumn, tablePart.PartId, capacity);
            }

            public IPartialDataColumn Load(DatabaseStorage storage, DatabaseBinaryReader reader)
            {
                return new PartialRowIdDataColumn(this.DataColumn, reader);
            }

            public IPartialDataColumn<int> CreatePatialColumnForRuntime(int count)
            {
                throw new NotSupportedException("Кластерная колонка не может быть колонкой времени исполнения.");
            }

            /// <summary>
            /// Turns row identifiers into a search condition: no ids match nothing, one id yields a
            /// single-row condition, and several ids are grouped per part.
            /// </summary>
            public CompiledCondition CompileInCondition(int[] typedValues)
            {
                if (typedValues.Length == 0)
                    return new NotApplicableCondition<int>(this.DataColumn);
                else if (typedValues.Length == 1)
                {
                    byte partId;
                    int externalIndex;
                    int recordId = typedValues[0];

                    // A value that does not parse as a row identifier raises an error instead of
                    // counting as a non-match.
                    if (!RowId.TryParseDataRow(recordId, out partId, out externalIndex))
                        throw new ArgumentException(string.Format("Переданное значение [{0}] не является идентификатором записи в таблице Pigmy Database.", recordId));

                    if (partId >= this.DataColumn.PartsCount)
                        return new NotApplicableCondition<int>(this.DataColumn);

                    var openedPart = (PartialRowIdDataColumn)this.DataColumn.GetPart(partId);

                    // An external index the part has not yet issued cannot match any row.
                    if (externalIndex >= 0 && openedPart.dynamicPartIndexData.Count <= externalIndex)
                        return new NotApplicableCondition<int>(this.DataColumn);

                    int index = openedPart.dynamicPartIndexData[externalIndex];

                    return new CompiledValueCondition(this.DataColumn, partId, externalIndex);
                }
                else
                {
                    int count, partsCount;
                    SearchValuesContainer[] valuesContainer;

                    // Sorting and removing duplicates can shrink the list to a single id, which is
                    // then handled like the single-value case.
                    CompiledCondition.SortAndDistinct(ref typedValues, typedValues.Length);

                    if (typedValues.Length == 1)
                    {
                        byte partId;
                        int externalIndex;
                        int recordId = typedValues[0];

                        if (!RowId.TryParseDataRow(recordId, out partId, out externalIndex))
                            throw new ArgumentException(string.Format("Переданное значение [{0}] не является идентификатором в таблице Pigmy Database.", recordId));

                        if (partId >= this.DataColumn.PartsCount)
                            return new NotApplicableCondition<int>(this.DataColumn);

                        var openedPart = (PartialRowIdDataColumn)this.DataColumn.GetPart(partId);

                        if (externalIndex >= 0 && openedPart.dynamicPartIndexData.Count <= externalIndex)
                            return new NotApplicableCondition<int>(this.DataColumn);

                        int index = openedPart.dynamicPartIndexData[externalIndex];

                        return new CompiledValueCondition(this.DataColumn, partId, externalIndex);
                    }

                    partsCount = this.DataColumn.PartsCount;
                    valuesContainer = new SearchValuesContainer[partsCount];
                    count = 0;

                    for (int i = 0; i < typedValues.Length; i++)
                    {
                        byte partId;
                        int externalIndex;
                        count++;
                        int recordId = typedValues[i];
                        SearchValuesContainer partValueset;

                        if (!RowId.TryParseDataRow(recordId, out partId, out externalIndex))
                            throw new ArgumentException(string.Format("Переданное значение [{0}] не является идентификатором записи в таблице Pigmy Database.", recordId));

                        // Ids from parts that do not exist are skipped one by one, while an
                        // out-of-range external index below makes the whole condition match
                        // nothing.
                        if (partId >= partsCount)
                            continue;

                        var openedPart = (PartialRowIdDataColumn)this.DataColumn.GetPart(partId);

                        if (externalIndex >= 0 && openedPart.dynamicPartIndexData.Count <= externalIndex)
                            return new NotApplicableCondition<int>(this.DataColumn);

                        int index = openedPart.dynamicPartIndexData[externalIndex];

                        partValueset = valuesContainer[partId];

                        // count has already been incremented, so the array size equals the number
                        // of ids still to process, including this one, which leaves room for every
                        // later id of the same part. Example: with five ids, a first hit for this
                        // part at the third id gives room for 3.
                        if (partValueset == null)
                            valuesContainer[partId] = partValueset = new SearchValuesContainer { PartId = partId, Count = 0, Indices = new int[typedValues.Length - count + 1] };

                        partValueset.Indices[partValueset.Count++] = index;
                        // GetIndices sorts the positions only if some row of this part sits at a
                        // position different from its external index; otherwise they stay in the
                        // order of the sorted input ids.
                        partValueset.NeedResort |= index != externalIndex;
                    }

                    return new CompiledValuesCondition(this.DataColumn, valuesContainer);
                }
            }
        }
    }
}
