/*
 * Stores a column for one table part in run-length form. Each run of equal consecutive rows keeps
 * one value and the inclusive row range it covers, in row order. AddInternal extends the last run
 * or opens a new one, and reads use a binary search over the ranges; values cannot be changed in
 * place. The Factory compiles IN conditions whose scans walk the runs through ScanInterval,
 * resuming from the run where the last scan stopped. The binary form is the run count followed by
 * each run's value and range.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace LorreNor.PygmyDatabase
{
    [Serializable]
    [DebuggerDisplay("{ColumnInfo.Name}({ColumnInfo.Type.Name})")]
    class PartialClusteredDataColumn<TType> : PartialDataColumnBase<TType>
    {
        public class Factory : IPartialColumnFactory<TType>
        {
            public PartitioningColumn<TType> DataColumn { get; private set; }
            public Factory(TableBase table, ColumnInfo columnInfo)
            {
                DataColumn = new PartitioningColumn<TType>(table, columnInfo, this);
            }

            public IDataColumnInternal GetDataColumn()
            {
                return DataColumn;
            }

            public IPartialDataColumn<TType> CreatePart(ITablePart tablePart, int capacity)
            {
                return new PartialClusteredDataColumn<TType>(DataColumn, capacity);
            }

            public IPartialDataColumn Load(DatabaseStorage storage, DatabaseBinaryReader reader)
            {
                return new PartialClusteredDataColumn<TType>(DataColumn, reader);
            }

            public IPartialDataColumn<TType> CreatePatialColumnForRuntime(int count)
            {
                throw new NotSupportedException("Кластерная колонка не может быть колонкой времени исполнения.");
            }

            /// <summary>
            /// Every value must pass the processor's TryPrepareToSearch, or NotApplicableCondition
            /// is returned. A single value gives a single-value condition at once. Otherwise
            /// SortAndDistinct takes the array by ref, so its length is tested again: more than one
            /// value gives a multi-value condition, exactly one gives a single-value condition, and
            /// anything else falls through to NotApplicableCondition.
            /// </summary>
            public CompiledCondition CompileInCondition(TType[] values)
            {
                var isValid = true;
                var processedValues = new TType[values.Length];
                for (int i = 0; i < values.Length; i++)
                {
                    TType preparedValue;
                    isValid &= DataColumn.Processor.TryPrepareToSearch(values[i], out preparedValue);
                    processedValues[i] = preparedValue;
                }

                if (isValid)
                {
                    if (processedValues.Length == 1)
                        return new CompiledValueCondition(DataColumn, processedValues[0]);

                    CompiledCondition.SortAndDistinct(ref processedValues, processedValues.Length);

                    if (processedValues.Length > 1)
                        return new CompiledValuesCondition(DataColumn, processedValues);

                    if (processedValues.Length == 1)
                        return new CompiledValueCondition(DataColumn, processedValues[0]);
                }

                return new NotApplicableCondition<TType>(DataColumn);
            }
        }

        /// <summary>
        /// These two lists are parallel: dynamicPartData[i] is the value of every row in
        /// dynamicPartInterval[i], so both lists must always have the same length.
        /// </summary>
        private readonly List<TType> dynamicPartData;
        private readonly List<Interval> dynamicPartInterval;
        private readonly IEqualityComparer<TType> equalityComparer;
        /// <summary>
        /// The strict comparer decides whether an appended value joins the previous run.
        /// </summary>
        private readonly IEqualityComparer<TType> strictEqualityComparer;

        public PartialClusteredDataColumn(PartitioningColumn<TType> owner, int capacity)
            : base(owner)
        {
            dynamicPartData = new List<TType>(capacity);
            dynamicPartInterval = new List<Interval>(capacity);
            equalityComparer = owner.Processor.EqualityComparer;
            strictEqualityComparer = owner.Processor.StrictEqualityComparer;
        }

        /// <summary>
        /// Reads the run count, then for each run its value through the column's processor and its
        /// row range.
        /// </summary>
        public PartialClusteredDataColumn(PartitioningColumn<TType> owner, DatabaseBinaryReader reader)
            : base(owner)
        {
            Int32 columnSize = reader.ReadInt32();
            // The lists are pre-filled with default entries so that the loop can assign them by
            // index.
            dynamicPartData = new List<TType>(new TType[columnSize]);
            dynamicPartInterval = new List<Interval>(new Interval[columnSize]);
            equalityComparer = owner.Processor.EqualityComparer;
            strictEqualityComparer = owner.Processor.StrictEqualityComparer;
            // Zero runs return early with Count 0, because the max-end-plus-one rule below would
            // give 1.
            if (columnSize == 0)
            {
                Count = 0;
                return;
            }

            Int32 fullColumnSize = 0;
            for (int i = 0; i < columnSize; i++)
            {
                dynamicPartData[i] = Processor.ReadFromBinary(reader);
                var itemInterval = reader.ReadInterval();
                var fullSize = itemInterval.EndPosition;
                if (fullSize > fullColumnSize) fullColumnSize = fullSize;
                dynamicPartInterval[i] = itemInterval;
            }
            // Count is the largest range end plus one, so runs ending at 1 and 4 give Count 5.
            Count = fullColumnSize + 1;
        }

        /// <summary>
        /// Expands the runs into one value per row, then clears both lists and re-appends the rows
        /// in the new order through AddInternal, which rebuilds the runs. For example, runs A:0..1
        /// and B:2..2 expand to [A,A,B]. With resortIndex [2,0,1] the rows become [B,A,A], giving
        /// runs B:0..0 and A:1..2.
        /// </summary>
        protected override void ReplaceDynamicDataInternal(int[] resortIndex)
        {
            int itemCount = resortIndex.Length;
            // The permutation must cover exactly the number of rows implied by the ranges, which
            // is the largest end plus one.
            if (itemCount != CalculateCount(dynamicPartInterval))
                throw new ArgumentException("Ошибка алгоритма. Размер динамической области не совпадает с рамером реиндексации.");

            var originalValue = new TType[itemCount];
            var resultIntervalCount = dynamicPartInterval.Count;
            for (int i = 0; i < resultIntervalCount; i++)
            {
                var startPosition = dynamicPartInterval[i].StartPosition;
                var endPosition = dynamicPartInterval[i].EndPosition;
                var currentValue = dynamicPartData[i];
                for (int k = startPosition; k <= endPosition; k++)
                {
                    originalValue[k] = currentValue;
                }
            }

            dynamicPartInterval.Clear();
            dynamicPartData.Clear();
            for (int i = 0; i < itemCount; i++)
                AddInternal(originalValue[resortIndex[i]]);
        }

        /// <summary>
        /// Finds the run whose range contains the row by binary search over the ordered ranges and
        /// returns that run's value. In debug builds only, Debug.Assert checks the result against
        /// List.BinarySearch with the intersect comparer.
        /// </summary>
        public override TType GetValue(int index)
        {
            var intervalIndex = Interval.BinarySearchIntersect(dynamicPartInterval, 0, dynamicPartInterval.Count, index);
            Debug.Assert(intervalIndex.Equals(dynamicPartInterval.BinarySearch(Interval.Create(index), Interval.IntersectIntervalComparer)), "Interval.BinarySearchIntersect Error");
            return dynamicPartData[intervalIndex];
        }

        /// <summary>
        /// Compares real values with the processor's comparer, and each value is found by its own
        /// binary search.
        /// </summary>
        protected override int CompareInternal(int inPartIndex1, int inPartIndex2)
        {
            return Processor.Comparer.Compare(GetValue(inPartIndex1), GetValue(inPartIndex2));
        }

        protected override TType SetItemInternal(int index, TType value)
        {
            throw new NotSupportedException("Кластерные колонки не поддерживают модификацию данных.");
        }

        /// <summary>
        /// The first value opens a run at row 0. A later value that is strictly equal to the last
        /// run's value extends that run's end by one. Any other value opens a new run starting
        /// right after the last run's end. Appending A, A, B gives runs A:0..1 and B:2..2.
        /// </summary>
        protected override TType AddInternal(TType value)
        {
            if (dynamicPartInterval.Count == 0)
            {
                dynamicPartData.Add(value);
                dynamicPartInterval.Add(Interval.Create(0));
            }
            else
            {
                var itemPosition = dynamicPartInterval.Count - 1;
                var lastItemInterval = dynamicPartInterval[itemPosition];
                if (strictEqualityComparer.Equals(dynamicPartData[itemPosition], value))
                {
                    dynamicPartInterval[itemPosition] = dynamicPartInterval[itemPosition].IncrementEnd();
                }
                else
                {
                    dynamicPartData.Add(value);
                    var startPosition = lastItemInterval.EndPosition + 1;
                    dynamicPartInterval.Add(Interval.Create(startPosition));
                }
            }
            return value;
        }

        /// <summary>
        /// Returns the number of rows the ranges cover, as the largest inclusive end plus one. No
        /// ranges give 0, and ends 1 and 4 give 5.
        /// </summary>
        private static int CalculateCount(IList<Interval> intervalList)
        {
            int maxValue = 0;
            var count = intervalList.Count;
            if (count == 0) return 0;
            for (int i = 0; i < count; i++)
            {
                var positionValue = intervalList[i].EndPosition;
                if (positionValue > maxValue) maxValue = positionValue;
            }

            return maxValue + 1;
        }

        /// <summary>
        /// Before writing, checks that the two lists pair up and that the ranges account for
        /// exactly Count rows, and throws InvalidOperationException otherwise. It then writes the
        /// run count followed by each run's value and range, the same order the reader constructor
        /// reads them in.
        /// </summary>
        protected override void SaveBinaryInternal(DatabaseBinaryWriter writer)
        {
            int itemCount = dynamicPartData.Count;
            if (itemCount != dynamicPartInterval.Count)
                throw new InvalidOperationException("Ошибка в работе контейнера данных кластерной колонки.");

            int totalCount = CalculateCount(dynamicPartInterval);
            if (totalCount != Count)
                throw new InvalidOperationException("Ошибка в алгоритме работы кластерной колонки. Неправильно определяется полное число элементов.");

            writer.Write(itemCount);
            for (int i = 0; i < itemCount; i++)
            {
                Processor.WriteToBinary(dynamicPartData[i], writer);
                writer.Write(dynamicPartInterval[i]);
            }
        }

        /// <summary>
        /// Looks for the first run inside rows startInterval..endInterval whose value meets the
        /// condition, starting at the run index in LastFindedIndex so that later scans of one part
        /// skip runs already passed. Runs ending before the range are skipped, and the scan returns
        /// as soon as a run starts after endInterval, leaving MatchesCount at 0. A matching run is
        /// reported whole: with runs A:0..2 and B:3..6, scanning rows 4..10 for B gives
        /// IndexOfMatches 3 and MatchesCount 4.
        /// </summary>
        private void ScanInterval(CompiledCondition<TType, TType> condition, int startInterval, int endInterval)
        {
            condition.IndexOfMatches = startInterval;
            condition.MatchesCount = 0;
            int currentPosition = startInterval;
            int endPosition = endInterval;
            int currentMatchesEnd = endPosition;
            int itemCount = dynamicPartData.Count;
            int startInt = condition.LastFindedIndex;
            for (int i = startInt; i < itemCount; i++)
            {
                var interval = dynamicPartInterval[i];
                int localStart = interval.StartPosition;
                currentMatchesEnd = interval.EndPosition;

                if (currentPosition > currentMatchesEnd)
                    continue;

                if (endPosition < localStart)
                    return;

                if (condition.CheckCondition(dynamicPartData[i]))
                {
                    condition.LastFindedIndex = i;
                    condition.IndexOfMatches = localStart;
                    condition.MatchesCount = currentMatchesEnd - localStart + 1;
                    return;
                }

                // A run that fails the condition becomes the resume point, and its end is stored
                // in IndexOfMatches.
                condition.LastFindedIndex = i;
                condition.IndexOfMatches = currentMatchesEnd;
            }

            // Once the remaining runs are used up, IndexOfMatches holds the end of the last run
            // examined, or endInterval if no run was examined.
            condition.IndexOfMatches = currentMatchesEnd;
            return;
        }

        /// <summary>
        /// Matches one prepared value with the processor's equality comparer, and its Cost is fixed
        /// at 100.
        /// </summary>
        [DebuggerDisplay("{Owner.ColumnInfo.Name}: {searchValue}")]
        internal class CompiledValueCondition : CompiledCondition<TType, TType>
        {
            private readonly TType searchValue;
            private readonly IEqualityComparer<TType> equalityComparer;
            private PartialClusteredDataColumn<TType> currentPart;

            public CompiledValueCondition(IDataColumnInternal<TType> owner, TType value)
                : base(owner)
            {
                equalityComparer = owner.Processor.EqualityComparer;
                searchValue = value;
                Cost = 100;
            }

            /// <summary>
            /// Switching parts casts the part to this column type and resets the resume point to
            /// run 0, so the scan of each part starts from its first run.
            /// </summary>
            public override bool MoveNextPart(byte partId)
            {
                currentPart = (PartialClusteredDataColumn<TType>)Owner.GetPart(partId);
                LastFindedIndex = 0;
                return true;
            }

            public override bool CheckCondition(TType atPosValue)
            {
                return equalityComparer.Equals(searchValue, atPosValue);
            }

            public override void SkanInterval(int startInterval, int endInterval)
            {
                currentPart.ScanInterval(this, startInterval, endInterval);
            }
        }

        /// <summary>
        /// Matches any of several values by checking each one in turn, and its Cost is 100 per
        /// value, so three values cost 300.
        /// </summary>
        [DebuggerDisplay("{Owner.ColumnInfo.Name}: {searchValues}")]
        internal class CompiledValuesCondition : CompiledCondition<TType, TType>
        {
            private readonly IEqualityComparer<TType> equalityComparer;
            private readonly TType[] searchValues;
            private PartialClusteredDataColumn<TType> currentPart;

            public CompiledValuesCondition(IDataColumnInternal<TType> owner, TType[] values)
                : base(owner)
            {
                equalityComparer = owner.Processor.EqualityComparer;
                searchValues = values;
                Cost = 100 * values.Length;
            }

            public override bool MoveNextPart(byte partId)
            {
                currentPart = (PartialClusteredDataColumn<TType>)Owner.GetPart(partId);
                LastFindedIndex = 0;
                return true;
            }

            public override bool CheckCondition(TType atPosValue)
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
    }
}
