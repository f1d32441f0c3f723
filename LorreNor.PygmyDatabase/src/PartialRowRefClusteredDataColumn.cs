/*
 * Stores one column of row-reference ints for one table part, run-length encoded: each entry of
 * dynamicPartData is a value and the interval at the same index lists the consecutive row
 * positions that hold it. AddInternal appends values, GetValue and CompareInternal find a
 * position's run by binary search over the intervals, and ReplaceDynamicDataInternal rebuilds the
 * runs in a new row order. SaveBinaryInternal writes the runs and then recomputes and writes
 * summary flags (sorted, unique, distinct referenced part ids), which the loading constructor
 * reads back. The nested compiled conditions use those flags to skip whole parts and scan the runs
 * for IN-style searches, and the Factory builds parts and chooses which condition to compile.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace LorreNor.PygmyDatabase
{
    /// <summary>
    ///	Часть данных кластерной колонки.
    /// </summary>
    [DebuggerDisplay("{ColumnInfo.Name}({ColumnInfo.Type.Name})")]
    [Serializable]
    class PartialRowRefClusteredDataColumn : PartialDataColumnBase<int>
    {
        /// <summary>
        /// Value of each run, kept parallel by index to dynamicPartInterval; when built by
        /// AddInternal, neighbouring entries always differ because equal values extend the last
        /// run.
        /// </summary>
        private readonly List<int> dynamicPartData;					//	Динамическая область.

        /// <summary>
        /// Row positions covered by each run; AddInternal makes them contiguous and ascending from
        /// 0, which the binary searches and CalculateCount rely on.
        /// </summary>
        private readonly List<Interval> dynamicPartInterval;                //	Интервалы группы в динамической области.

        private readonly PartitioningColumn<int> owner;                     //	Родительская кластерная колонка.

        /// <summary>
        /// Derived as partCountInData &lt;= 1 whenever the part is saved or loaded, and cleared by
        /// every AddInternal, so it is only true for data unchanged since the last save or load.
        /// </summary>
        private bool isOptimisedForGroupScan;                               // В части встречаються ссылки на строки только одной таблицы.

        private bool isUniqData;                                            // В данной части - неповторяющиеся значения.

        private bool isSortedData;                                          //	В данной области значение монотонно возрастают или монотонно убывают

        /// <summary>
        /// Number of distinct part ids among the values that RowId.TryParse accepts, as found by
        /// the last save or load.
        /// </summary>
        private byte partCountInData;                                       // Количество разных ссылок на части.

        /// <summary>
        /// Meaningful only when partCountInData is exactly 1; otherwise save stores 255 here.
        /// </summary>
        private byte singlePartId;                                          // Идентификатор единственной ссылки.

        /// <summary>
        /// Создаёт пустую часть данных.
        /// </summary>
        public PartialRowRefClusteredDataColumn(PartitioningColumn<int> owner, int capacity)
            : base(owner)
        {
            this.owner = owner;
            dynamicPartData = new List<int>(capacity);
            dynamicPartInterval = new List<Interval>(capacity);
            isOptimisedForGroupScan = false;
            isUniqData = false;
            isSortedData = false;
            partCountInData = 0;
            // 255 matches what SaveBinaryInternal stores when the part does not have exactly one
            // referenced part id.
            singlePartId = 255;
        }

        /// <summary>
        /// Заполняет динамическую область.
        /// </summary>
        public PartialRowRefClusteredDataColumn(PartitioningColumn<int> owner, DatabaseBinaryReader reader)
            : base(owner)
        {
            this.owner = owner;
            // The read order mirrors SaveBinaryInternal: run count, then value and interval for
            // each run, then the four flag fields.
            int size = reader.ReadInt32();
            // Both lists are pre-filled with size default entries so the loop below can assign by
            // index.
            dynamicPartData = new List<int>(new int[size]);
            dynamicPartInterval = new List<Interval>(new Interval[size]);
            if (size == 0)
                Count = 0;
            else
            {
                // The flags after the intervals are read for every part, since the writer always
                // writes them.
                int count = 0;
                for (int i = 0; i < size; i++)
                {
                    dynamicPartData[i] = Processor.ReadFromBinary(reader);
                    Interval it = reader.ReadInterval();
                    int end = it.EndPosition;
                    if (end > count)
                        count = end;
                    dynamicPartInterval[i] = it;
                }
                // The element count is the largest interval end plus one, the same rule as
                // CalculateCount; for ends 1 and 4 it gives 5.
                Count = count + 1;
            }
            isUniqData = reader.ReadBoolean();
            isSortedData = reader.ReadBoolean();
            partCountInData = reader.ReadByte();
            singlePartId = reader.ReadByte();
            // The group-scan flag is not stored, so it is derived from the loaded part count the
            // same way save derives it.
            isOptimisedForGroupScan =  partCountInData <= 1;
        }

        /// <summary>
        /// Сохраняет значения во внешнее бинарное хранилище.
        /// Внутри метода желательно свойства не трогать.
        /// </summary>
        protected override void SaveBinaryInternal(DatabaseBinaryWriter writer)
        {
            // Run values and run intervals must stay paired one to one; the check below stops a
            // save of mismatched lists.
            int dynamicPartDataCount = dynamicPartData.Count;					//	Количество элементов динамической области.

            if (dynamicPartDataCount != dynamicPartInterval.Count)				//	!!ASSERT
                throw new InvalidOperationException("Ошибка в работе контейнера данных кластерной колонки.");

            // Count must equal the coverage of the intervals, otherwise a load would restore a
            // different Count from the written intervals.
            int calculateCount = CalculateCount(dynamicPartInterval);
            if (calculateCount != Count)										                    //	!!ASSERT
                throw new InvalidOperationException("Ошибка в алгоритме работы кластерной колонки. Неправильно определяется полное число элементов.");

            // The flags are computed from adjacent runs: the sign of the first comparison becomes
            // the direction every later pair must match.
            bool isUniqData = true;             // Все значения уникальны.
            bool isSortedData = true;           // Все значения монотонно возрастают или монтонно уменьшаються.
            if (dynamicPartDataCount > 1)
            {
                // Example: values 3,5,9 give step -1 and each later pair also -1, so both flags
                // stay true; values 3,5,4 give step -1 then 1, so both become false and the loop
                // stops.
                int step = dynamicPartData[0].CompareTo(dynamicPartData[1]);
                isUniqData = step != 0;
                for (int i = 1; i < dynamicPartDataCount - 1; i++)
                {
                    int c_i = dynamicPartData[i].CompareTo(dynamicPartData[i + 1]);
                    if (c_i == 0)
                       isUniqData = false;
                    else if (c_i != step)
                    {
                        isUniqData = false;
                        isSortedData = false;
                        break;
                    }
                }
            }

            // Sized for every possible part id, so it can hold each distinct part id at most once; a
            // part id repeated in the data is found by the linear search below and not added
            // again.
            var uniqPartId = new byte[byte.MaxValue + 1];
            // Counts the distinct part ids stored into uniqPartId so far; the linear search below
            // only looks at that many slots.
            byte partCountInData = 0;

            // The run count goes first so the loading constructor knows how many value and
            // interval pairs follow.
            writer.Write(dynamicPartDataCount);

            for (int i = 0; i < dynamicPartDataCount; i++)
            {
                bool isRowID;
                byte partId;
                int position;
                // Only values that parse as row ids contribute a part id; every run is still
                // written below whatever the parse result.
                if (RowId.TryParse(dynamicPartData[i], out isRowID, out partId, out position))
                {
                    bool isFind = false;
                    for (int k = 0; k < partCountInData; k++)
                    {
                        if (uniqPartId[k] == partId)
                        {
                            isFind = true;
                            break;
                        }
                    }
                    if (!isFind)
                        uniqPartId[partCountInData++] = partId;
                }
                Processor.WriteToBinary(dynamicPartData[i], writer);
                writer.Write(dynamicPartInterval[i]);
            }


            // The freshly computed flags replace the instance fields during the save, so saving
            // also refreshes what the conditions read.
            this.isUniqData = isUniqData;
            this.isSortedData = isSortedData;
            this.partCountInData = partCountInData;
            // 255 marks that the part does not reference exactly one part id; with one id it is
            // the id found first.
            this.singlePartId = partCountInData == 1 ? uniqPartId[0] : (byte)255;
            this.isOptimisedForGroupScan = this.partCountInData <= 1;


            // The flags are written after all runs, in the order the loading constructor reads
            // them.
            writer.Write(this.isUniqData);
            writer.Write(this.isSortedData);
            writer.Write(this.partCountInData);
            writer.Write(this.singlePartId);
        }

        /// <summary>
        /// Переиндексирует значения частей.
        /// </summary>
        protected override void ReplaceDynamicDataInternal(int[] resortIndex)
		{
            // resortIndex must have one entry per stored row, so its length is checked against the
            // interval coverage.
            int resortIndexLength = resortIndex.Length;
            if (resortIndexLength != CalculateCount(dynamicPartInterval))
                throw new ArgumentException("Ошибка алгоритма. Размер динамической области не совпадает с рамером реиндексации.");

            // The runs are expanded into one value per row so rows can be picked by their old
            // position.
            var dyn_data = new int[resortIndexLength];
            int dynPartIntervalCount = dynamicPartInterval.Count;
            for (int k = 0; k < dynPartIntervalCount; k++)
            {
                int dynPartIntervalStart= dynamicPartInterval[k].StartPosition;
                int dynPartIntervalEnd = dynamicPartInterval[k].EndPosition;
                var v = dynamicPartData[k];
                for (int i = dynPartIntervalStart; i <= dynPartIntervalEnd; i++)
                {
                    dyn_data[i] = v;
                }
            }

            // The runs are rebuilt from scratch; AddInternal merges neighbouring equal values
            // again, and it also clears the group-scan flag until the next save.
            dynamicPartInterval.Clear();
            dynamicPartData.Clear();
            // Row i of the new order takes the old row resortIndex[i]; example: runs 7 on 0-1 and
            // 9 on 2 expand to 7,7,9, and resortIndex 2,0,1 re-adds 9,7,7, giving runs 9 on 0 and
            // 7 on 1-2.
            for (int i = 0; i < resortIndexLength; i++)
                AddInternal(dyn_data[resortIndex[i]]);
		}


        /// <summary>
        ///		Получить значение по индексу.
        /// </summary>
        public override int GetValue(int index)
        {
            // The interval search returns the index of the run containing the row; in debug builds
            // it is checked against List.BinarySearch with the intersect comparer.
            int it = Interval.BinarySearchIntersect(dynamicPartInterval, 0, dynamicPartInterval.Count, index);
            Debug.Assert(it.Equals(dynamicPartInterval.BinarySearch(Interval.Create(index), Interval.IntersectIntervalComparer)),
                                                    "Interval.BinarySearchIntersect Error");
            return dynamicPartData[it];
        }



        /// <summary>
        /// Ascending binary search over array[index .. index+length-1]; it returns the match
        /// position, or the bitwise complement of the insertion point when the value is absent.
        /// </summary>
        internal static int BinarySearch(IList<int> array, int index, int length, int value)
        {
            int lo = index;
            int hi = index + length - 1;

            while (lo <= hi)
            {
                int i = lo + ((hi - lo) >> 1);
                int order = array[i].CompareTo(value);

                if (order == 0)
                    return i;
                if (order < 0)
                    lo = i + 1;
                else
                    hi = i - 1;
            }

            // Example: searching 6 in 2,5,8 narrows lo to 2, so the result is ~2, which is -3; any
            // negative result means not found.
            return ~lo;
        }
        /// <summary>
        /// Array overload with the same logic; the scans call it on sorted search value arrays and
        /// only test whether the result is non-negative.
        /// </summary>
        internal static int BinarySearch(int[] array, int index, int length, int value)
        {
            int lo = index;
            int hi = index + length - 1;

            while (lo <= hi)
            {
                int i = lo + ((hi - lo) >> 1);
                int order = array[i].CompareTo(value);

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
        ///		Установить значение по индексу.
        /// </summary>
        protected override int SetItemInternal(int index, int value)
        {
            // Values of this column cannot be overwritten by index; rows change only through
            // AddInternal and ReplaceDynamicDataInternal.
            throw new NotSupportedException("Кластерные колонки не поддерживают модификацию данных.");
        }


        /// <summary>
        ///		Compares the two specified indexes within the current array.
        /// </summary>
        protected override int CompareInternal(int inPartIndex1, int inPartIndex2)
        {
            // Each row index is mapped to its run, and the run value is what gets compared.
            int value1 = dynamicPartData[Interval.BinarySearchIntersect(dynamicPartInterval, 0, dynamicPartInterval.Count, inPartIndex1)];						//	Динамическая область.
            Debug.Assert(value1.Equals(dynamicPartData[dynamicPartInterval.BinarySearch(Interval.Create(inPartIndex1), Interval.IntersectIntervalComparer)]),
																						"Interval.BinarySearchIntersect Error");

            int value2 = dynamicPartData[Interval.BinarySearchIntersect(dynamicPartInterval, 0, dynamicPartInterval.Count, inPartIndex2)];						//	Динамическая область.
            Debug.Assert(value2.Equals(dynamicPartData[dynamicPartInterval.BinarySearch(Interval.Create(inPartIndex2), Interval.IntersectIntervalComparer)]),
																						"Interval.BinarySearchIntersect Error");

            // The comparison uses the column processor's comparer rather than int.CompareTo
            // directly.
            return Processor.Comparer.Compare(value1, value2);
        }

        /// <summary>
        /// Добавить элемент.
        /// </summary>
        protected override int AddInternal(int value)
        {
            // Any new value may add another referenced part, so the group-scan shortcut is turned
            // off until flags are recomputed by a save.
            isOptimisedForGroupScan = false;
            if (dynamicPartInterval.Count == 0)
            {
                dynamicPartData.Add(value);
                dynamicPartInterval.Add(Interval.Create(0));
            }
            else
            {
                int lastIntervalIndex = dynamicPartInterval.Count - 1;
                Interval dynamicPartIntervalLast = dynamicPartInterval[lastIntervalIndex];
                // A value equal to the last run's value just extends that run; example: adding
                // 4,4,6 gives runs 4 on 0-1 and 6 on 2.
                if (dynamicPartData[lastIntervalIndex].Equals(value))
                {
                    dynamicPartInterval[lastIntervalIndex] = dynamicPartInterval[lastIntervalIndex].IncrementEnd();
                }
                else
                {
                    dynamicPartData.Add(value);
                    // A new run starts one position after the previous run's end, keeping the
                    // intervals contiguous.
                    int m = dynamicPartIntervalLast.EndPosition + 1;
                    dynamicPartInterval.Add(Interval.Create(m));
                }
            }
            // The stored value itself is returned, not its row position.
            return value;
        }


        /// <summary>
        /// Рассчитывает количество элементов в региональной области кластерной колонки.
        /// </summary>
        /// <param name="intervalList">Список интервалов</param>
        /// <returns>Количество элементов в региональной области.</returns>
        private static int CalculateCount(IList<Interval> intervalList)
        {
            // Returns the highest interval end plus one, or 0 for no intervals; example: intervals
            // 0-1 and 2-4 give 5.
            int max = 0;
            int count = intervalList.Count;

            if (count == 0)
                return 0;

            for (int i = 0; i < count; i++)
            {
                int end = intervalList[i].EndPosition;
                if (end > max)
                    max = end;
            }
            return max + 1;
        }


        #region Условия вычисляемые для этой колонки

        /// <summary>
        /// Condition for a single searched row reference; it carries the part id parsed from that
        /// reference so whole parts can be skipped.
        /// </summary>
        internal sealed class CompiledValueCondition : CompiledCondition
        {
            public readonly int SearchValue;

            private readonly byte searchValuePartId;

            private PartialRowRefClusteredDataColumn currentPart;

            private readonly IDataColumnInternal<int> owner;

            public CompiledValueCondition(IDataColumnInternal<int> owner, byte searchValuePartId, int searchValue)
                    : base(owner)
            {
                this.owner = owner;
                this.searchValuePartId = searchValuePartId;
                this.SearchValue = searchValue;
                // A fixed cost; the multi-value conditions scale their cost with the number of
                // values.
                Cost = 10;
            }

            public override bool MoveNextPart(byte partId)
            {
                currentPart = (PartialRowRefClusteredDataColumn)owner.GetPart(partId);
                // Each new part restarts the run cursor at its first run.
                LastFindedIndex = 0;

                // A part flagged for group scan references at most one part id, so it can hold no
                // match when it is empty, has no parsed references, or its single id differs from
                // the searched one; other parts are always scanned.
                if (currentPart.isOptimisedForGroupScan)
                    if (currentPart.Count < 1 || currentPart.partCountInData < 1 || currentPart.singlePartId != searchValuePartId)
                        return false;
                return true;
            }

            /// <summary>
            /// The scan logic lives in the part, which has access to its runs.
            /// </summary>
            public override void SkanInterval(int startInterval, int endInterval)
            {
                currentPart.ScanInterval(this, startInterval, endInterval);
            }
        }

        /// <summary>
        /// Condition for several row references searched together without grouping; it scans every
        /// part.
        /// </summary>
        internal sealed class CompiledValuesCondition : CompiledCondition
        {
            /// <summary>
            /// Holds the values given to the constructor; the scan binary-searches them, so they
            /// must be ascending, as CompileInCondition gives them after SortAndDistinct.
            /// </summary>
            public readonly int[] SearchValues;

            private PartialRowRefClusteredDataColumn currentPart;

            private readonly IDataColumnInternal<int> owner;

            public CompiledValuesCondition(IDataColumnInternal<int> owner, int[] values)
                   : base(owner)
            {
                this.owner = owner;
                SearchValues = values;
                // Cost grows linearly with the number of values; 4 values cost 40.
                Cost = 10 * values.Length;
            }

            public override bool MoveNextPart(byte partId)
            {
                currentPart = (PartialRowRefClusteredDataColumn)owner.GetPart(partId);
                LastFindedIndex = 0;
                return true;
            }

            public override void SkanInterval(int startInterval, int endInterval)
            {
                currentPart.ScanInterval(this, startInterval, endInterval);
            }
        }

        /// <summary>
        /// Condition for several row references grouped by their referenced part id; each scanned
        /// part searches only the group matching its single referenced part id.
        /// </summary>
        internal sealed class GroupedCompiledValuesCondition : CompiledCondition
        {
            /// <summary>
            /// Replaced by MoveNextPart with the group of the current part before each scan.
            /// </summary>
            public int[] SearchValues;
            
            private readonly SearchValuesContainer[] groupedValues;

            private PartialRowRefClusteredDataColumn currentPart;

            private readonly IDataColumnInternal<int> owner;

            public GroupedCompiledValuesCondition(IDataColumnInternal<int> owner,
                                                  SearchValuesContainer[] values, int groupCount, int maxItemsLength)
                   : base(owner)
            {
                this.owner = owner;
                groupedValues = values;
                // Example: 2 groups with at most 3 values each cost (10 + 1) * 3 + 1 = 34.
                Cost = (10 + groupCount - 1) * maxItemsLength + 1;
            }

            public override bool MoveNextPart(byte partId)
            {
                currentPart = (PartialRowRefClusteredDataColumn)owner.GetPart(partId);
                LastFindedIndex = 0;

                // A part is skipped when empty, when it has no parsed references, or when its
                // singlePartId (255 unless exactly one id) has no slot in the group array.
                if (currentPart.Count < 1 || currentPart.partCountInData < 1 || currentPart.singlePartId >= groupedValues.Length)
                    return false;
                
                var container = groupedValues[currentPart.singlePartId];
                if (container == null)
                    return false;

                // The group array was allocated larger than needed, so it is trimmed to Count
                // once; the container is shared, so later parts reuse the trimmed array.
                if (container.Values.Length != container.Count)
                    Array.Resize(ref container.Values, container.Count);
                SearchValues = container.Values;
                return true;
            }

            public override void SkanInterval(int startInterval, int endInterval)
            {
                currentPart.ScanInterval(this, startInterval, endInterval);
            }
        }

        /// <summary>
        /// One group of searched values that share a referenced part id; Values holds Count used
        /// entries in ascending order.
        /// </summary>
        public class SearchValuesContainer
        {
            public byte PartId;

            public int[] Values;

            public int Count;

            public int[] GetIndices()
            {
                // Only grows the array when Count exceeds it; a longer array is returned as is,
                // including unused trailing entries.
                if (Count > Values.Length)
                    Array.Resize(ref Values, Count);
                return Values;
            }

        }

        #endregion

        private void ScanInterval(CompiledValueCondition condition, int startInterval, int endInterval)
        {


            // Defaults describe no match starting at the scan start; the loop overwrites them as
            // runs are examined.
            condition.IndexOfMatches = startInterval;
            condition.MatchesCount = 0;


            int globStart = startInterval;
            int globEnd = endInterval;
            int calculateEnd = globEnd;
            var dynamicPartDataCount = dynamicPartData.Count;
            var i = condition.LastFindedIndex;
            // Scanning resumes at the run cached in LastFindedIndex, which MoveNextPart resets to
            // 0 for each part.
            while (i < dynamicPartDataCount)
            {
                Interval dynamicPartIntervali = dynamicPartInterval[i];
                int localStart = dynamicPartIntervali.StartPosition;
                calculateEnd = dynamicPartIntervali.EndPosition;

                // A run ending before the scan start cannot overlap it and is passed over.
                if (globStart > calculateEnd)
                {
                    ///	Интервал меньше искомого.
                }
                else
                {
                    // Runs are ascending, so a run starting after the scan end means no later run
                    // can overlap either.
                    if (globEnd < localStart)
                        return; ///	Окончательный поиск.
                    else
                    {
                        ///	Интервалы пересекаются.
                        if (condition.SearchValue.Equals(dynamicPartData[i]))	//	Локальный интервал всегда включается в глоб.
                        {
                            ///	Интервал положительный, локальные индексы.
                            condition.LastFindedIndex = i;  //  в кэш
                            // The match reports the whole run from its own start, not clipped to
                            // startInterval; example: run 7 on 3-6 gives IndexOfMatches 3 and
                            // MatchesCount 4.
                            condition.IndexOfMatches = localStart;
                            condition.MatchesCount = (calculateEnd - localStart) + 1;
                            return;
                        }
                        else
                        {
                            condition.LastFindedIndex = i; //  в кэш
                            // A non-matching overlapping run moves the reported position to its
                            // end, so the caller can continue after it.
                            condition.IndexOfMatches = calculateEnd;
                        }
                    }
                }
                i++;
            }

            // After the last run, the reported position is the end of the last run examined, or
            // endInterval when no run was examined.
            condition.IndexOfMatches = calculateEnd;
        }


        /// <summary>
        /// Same walk as the single-value scan, except a run matches when its value is found in the
        /// sorted SearchValues.
        /// </summary>
        private void ScanInterval(CompiledValuesCondition condition, int startInterval, int endInterval)
        {
            condition.IndexOfMatches = startInterval;
            condition.MatchesCount = 0;

            int globStart = startInterval;
            int globEnd = endInterval;
            int calculateEnd = globEnd;
            var dynamicPartDataCount = dynamicPartData.Count;
            var i = condition.LastFindedIndex;
            while (i < dynamicPartDataCount)
            {
                Interval dynamicPartIntervali = dynamicPartInterval[i];
                int localStart = dynamicPartIntervali.StartPosition;
                calculateEnd = dynamicPartIntervali.EndPosition;

                if (globStart > calculateEnd)
                {
                    ///	Интервал меньше искомого.
                }
                else
                {
                    if (globEnd < localStart)
                        return; ///	Окончательный поиск.
                    else
                    {
                        // A non-negative binary search result means the run value is one of the
                        // searched references.
                        int dynamicPartDatai = BinarySearch(condition.SearchValues, 0, condition.SearchValues.Length, dynamicPartData[i]);
                        if (dynamicPartDatai >= 0)
                        {
                            condition.LastFindedIndex = i;
                            condition.IndexOfMatches = localStart;
                            condition.MatchesCount = (calculateEnd - localStart) + 1;
                            return;
                        }
                        else
                        {
                            condition.LastFindedIndex = i; //  в кэш
                            condition.IndexOfMatches = calculateEnd;
                        }
                    }
                }
                i++;
            }
            condition.IndexOfMatches = calculateEnd;
        }


        /// <summary>
        /// Same walk again, using the group of values chosen for this part by MoveNextPart.
        /// </summary>
        private void ScanInterval(GroupedCompiledValuesCondition condition, int startInterval, int endInterval)
        {
            condition.IndexOfMatches = startInterval;
            condition.MatchesCount = 0;

            int globStart = startInterval;
            int globEnd = endInterval;
            int calculateEnd = globEnd;
            var dynamicPartDataCount = dynamicPartData.Count;
            var i = condition.LastFindedIndex;
            while (i < dynamicPartDataCount)
            {
                Interval dynamicPartIntervali = dynamicPartInterval[i];
                int localStart = dynamicPartIntervali.StartPosition;
                calculateEnd = dynamicPartIntervali.EndPosition;

                if (globStart > calculateEnd)
                {
                    ///	Интервал меньше искомого.
                }
                else
                {
                    if (globEnd < localStart)
                        return; ///	Окончательный поиск.
                    else
                    {
                        // The group was filled from sorted input, so its values are ascending as
                        // the binary search requires.
                        int dynamicPartDatai = BinarySearch(condition.SearchValues, 0, condition.SearchValues.Length, dynamicPartData[i]);
                        if (dynamicPartDatai >= 0)
                        {
                            condition.LastFindedIndex = i;
                            condition.IndexOfMatches = localStart;
                            condition.MatchesCount = (calculateEnd - localStart) + 1;
                            return;
                        }
                        else
                        {
                            condition.LastFindedIndex = i; //  в кэш
                            condition.IndexOfMatches = calculateEnd;
                        }
                    }
                }
                i++;
            }
            condition.IndexOfMatches = calculateEnd;
        }



        #region Factories

        /// <summary>
        /// Creates and loads parts of a row-reference column and compiles IN conditions against it.
        /// </summary>
        public class Factory : IPartialColumnFactory<int>
        {
            public Factory(TableBase table, ColumnInfo columnInfo)
            {
                // The column receives this factory, so it can create or load its parts through it.
                DataColumn = new PartitioningColumn<int>(table, columnInfo, this);
            }

            public PartitioningColumn<int> DataColumn { get; private set; }

            public IDataColumnInternal GetDataColumn()
            {
                return DataColumn;
            }

            /// <summary>
            /// Создать объект хранения кусочка данных колонки время исполнения. 
            /// </summary>    
            public IPartialDataColumn<int> CreatePart(ITablePart tablePart, int capacity)
            {
                // A new part starts empty; capacity only presizes the run lists.
                return new PartialRowRefClusteredDataColumn(DataColumn, capacity);
            }

            /// <summary>
            /// Загрузить объект кусочка данных колонки.
            /// </summary>
            public IPartialDataColumn Load(DatabaseStorage storage, DatabaseBinaryReader reader)
            {
                // Reads a part written by SaveBinaryInternal; storage is not used.
                return new PartialRowRefClusteredDataColumn(DataColumn, reader);
            }

            /// <summary>
            /// Создать объект хранения кусочка данных колонки время исполнения. 
            /// </summary> 
            public IPartialDataColumn<int> CreatePatialColumnForRuntime(int count)
            {
                // This column cannot be created as a runtime column.
                throw new NotSupportedException("Кластерная колонка не может быть колонкой времени исполнения.");
            }

            /// <summary>
            /// Chooses the condition by value count: none, one, or several, and for several,
            /// grouped or not by referenced part id.
            /// </summary>
            public CompiledCondition CompileInCondition(int[] values)
            {
                // An empty value list yields a condition that cannot apply.
                if (values.Length == 0)
                    return new NotApplicableCondition<int>(DataColumn);

                // A single value must parse as a data row id; its part id lets the condition skip
                // parts referencing other ids.
                if (values.Length == 1)
                {
                    int value = values[0];
                    byte searchValuePartId;
                    int searchValueIndex;
                    if (!RowId.TryParseDataRow(value, out searchValuePartId, out searchValueIndex))
                        throw new ArgumentException(string.Format("Переданное значение [{0}] не является идентификатором записи в таблице Pigmy Database.", value));
                    return new PartialRowRefClusteredDataColumn.CompiledValueCondition(DataColumn, searchValuePartId, value);
                }

                // Sorting and removing duplicates can shrink the array, so a single distinct value
                // is handled again below.
                CompiledCondition.SortAndDistinct(ref values, values.Length);

                if (values.Length == 1)
                {
                    int value = values[0];
                    byte searchValuePartId;
                    int searchValueIndex;
                    if (!RowId.TryParseDataRow(values[0], out searchValuePartId, out searchValueIndex))
                        throw new ArgumentException(string.Format("Переданное значение [{0}] не является идентификатором в таблице Pigmy Database.", values[0]));
                    return new PartialRowRefClusteredDataColumn.CompiledValueCondition(DataColumn, searchValuePartId, value);
                }


                // maxItemsLength tracks the largest group, partCountInData counts groups, and
                // groupedValues is indexed by referenced part id.
                int maxItemsLength = 0;
                int partLen = DataColumn.Table.ActualPartsCount;
                int partCountInData = 0;
                var groupedValues = new SearchValuesContainer[partLen];

                bool isOptimizedGroupScan = true;

                // Grouping is only used when every part references at most one part id as of its
                // last save or load.
                for (byte i = 0; i < DataColumn.PartsCount; i++)
                {
                    var part = (PartialRowRefClusteredDataColumn)DataColumn.GetPart(i);
                    isOptimizedGroupScan = isOptimizedGroupScan && part.isOptimisedForGroupScan;
                }

                if (isOptimizedGroupScan)
                {
                    int partLength = 0;
                    int valuesLength = values.Length;
                    for (int i = 0; i < valuesLength; i++)
                    {
                        // partLength counts values seen so far, so values.Length - (partLength -
                        // 1) is how many values remain from the current one on.
                        partLength++;
                        int value = values[i];
                        byte searchValuePartId;
                        int searchValueIndex;
                        if (!RowId.TryParseDataRow(value, out searchValuePartId, out searchValueIndex))
                            throw new ArgumentException(string.Format("Переданное значение [{0}] не является идентификатором записи в таблице Pigmy Database.", value));
                        // The array starts at ActualPartsCount entries and grows when a parsed
                        // part id is beyond it.
                        if (searchValuePartId >= groupedValues.Length)
                            Array.Resize(ref groupedValues, searchValuePartId + 1);

                        SearchValuesContainer sv;
                        if (groupedValues[searchValuePartId] == null)
                        {
                            partCountInData++;
                            // A new group is sized for all remaining values, the most that can
                            // still fall into it; example: with 5 values, a group first seen at
                            // the third value gets 3 slots.
                            groupedValues[searchValuePartId] = sv = new SearchValuesContainer
                                                                    {
                                                                        PartId = searchValuePartId,
                                                                        Count = 0,
                                                                        Values = new int[values.Length - (partLength - 1)]
                                                                    };
                        }
                        else
                            sv = groupedValues[searchValuePartId];

                        // Values arrive in sorted order, so each group stays ascending for the
                        // scan's binary search.
                        sv.Values[sv.Count++] = value;

                        if (sv.Count > maxItemsLength)
                            maxItemsLength = sv.Count;
                    }

                    // The group count and largest group size feed the condition's cost.
                    return new PartialRowRefClusteredDataColumn.GroupedCompiledValuesCondition(DataColumn, groupedValues, partCountInData,
                                                                                                maxItemsLength);
                }
                else
                    return new PartialRowRefClusteredDataColumn.CompiledValuesCondition(DataColumn, values);
            }

        }

        #endregion
    }
}
