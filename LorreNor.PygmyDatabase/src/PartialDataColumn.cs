/*
 * Stores a column for one table part as a plain list with one value per row, in row order. The
 * Factory creates empty parts, loads them from a reader, builds runtime parts filled with default
 * values, and compiles IN conditions. Those conditions scan a part row by row through ScanInterval
 * to find the first run of matching rows within a range. The binary form is the row count followed
 * by each value, written by the column's processor.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace LorreNor.PygmyDatabase
{
    /// <summary>
    /// Обеспечивает хранение данных объемом за одну часть.
    /// </summary>
    [Serializable]
    class PartialDataColumn<TType> : PartialDataColumnBase<TType>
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
                return new PartialDataColumn<TType>(DataColumn, capacity);
            }

            public IPartialDataColumn Load(DatabaseStorage storage, DatabaseBinaryReader reader)
            {
                return new PartialDataColumn<TType>(DataColumn, reader);
            }

            /// <summary>
            /// Runtime parts hold count default values of TType, the same as CreateRuntimeColumn
            /// produces.
            /// </summary>
            public IPartialDataColumn<TType> CreatePatialColumnForRuntime(int count)
            {
                return new PartialDataColumn<TType>(DataColumn, new TType[count]);
            }

            /// <summary>
            /// Each value must pass TryPrepareToSearch, or NotApplicableCondition is returned. One
            /// value gives a single-value condition. Otherwise the array is passed by ref to
            /// SortAndDistinct and its new length decides: more than one gives a multi-value
            /// condition, exactly one gives a single-value condition.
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

        private readonly List<TType> dynamicPartData;

        public PartialDataColumn(PartitioningColumn<TType> owner, int capacity)
            : base(owner)
        {
            dynamicPartData = new List<TType>(capacity);
        }

        /// <summary>
        /// Reads the row count, then that many values through the processor, and Count equals the
        /// number of rows read.
        /// </summary>
        public PartialDataColumn(PartitioningColumn<TType> owner, DatabaseBinaryReader reader)
            : base(owner)
        {
            int columnSize = reader.ReadInt32();
            dynamicPartData = new List<TType>(new TType[columnSize]);
            for (int i = 0; i < columnSize; i++)
            {
                dynamicPartData[i] = owner.Processor.ReadFromBinary(reader);
            }

            Count = columnSize;
        }

        /// <summary>
        /// Count is set to the number of given rows. The list holds the given rows, for example
        /// count defaults for a runtime part.
        /// </summary>
        public PartialDataColumn(PartitioningColumn<TType> owner, IEnumerable<TType> data)
            : base(owner)
        {
            dynamicPartData = new List<TType>(data);
            Count = dynamicPartData.Count;
        }

        public static PartialDataColumn<TType> CreateRuntimeColumn(PartitioningColumn<TType> owner, int count)
        {
            return new PartialDataColumn<TType>(owner, new TType[count]);
        }

        /// <summary>
        /// Entry i becomes the old entry resortIndex[i], read from a copy so that in-place writes
        /// cannot overwrite values still to be read. For example, [a,b,c] with [2,0,1] gives
        /// [c,a,b].
        /// </summary>
        protected override void ReplaceDynamicDataInternal(int[] resortIndex)
        {
            int itemCount = resortIndex.Length;
            if (itemCount != dynamicPartData.Count)
                throw new ArgumentException("Ошибка алгоритма. Размер динамической области не совпадает с рамером реиндексации.");

            var tempData = dynamicPartData.ToArray();
            for (int i = 0; i < itemCount; i++)
                dynamicPartData[i] = tempData[resortIndex[i]];
        }

        protected sealed override TType AddInternal(TType value)
        {
            dynamicPartData.Add(value);
            return value;
        }

        public sealed override TType GetValue(int index)
        {
            return dynamicPartData[index];
        }

        protected sealed override TType SetItemInternal(int index, TType value)
        {
            dynamicPartData[index] = value;
            return value;
        }

        /// <summary>
        /// Rows are compared by value with the processor's comparer.
        /// </summary>
        protected override int CompareInternal(int inPartIndex1, int inPartIndex2)
        {
            TType v1 = dynamicPartData[inPartIndex1];
            TType v2 = dynamicPartData[inPartIndex2];

            return Processor.Comparer.Compare(v1, v2);
        }

        protected override void SaveBinaryInternal(DatabaseBinaryWriter writer)
        {
            int itemCount = dynamicPartData.Count;
            writer.Write(itemCount);
            for (int i = 0; i < itemCount; i++)
                Processor.WriteToBinary(dynamicPartData[i], writer);
        }

        /// <summary>
        /// Scans rows startInterval..endInterval inclusive for the first row that meets the
        /// condition, then extends over the matching rows that follow, and reports only that first
        /// run. If nothing matches, IndexOfMatches stays at endInterval and MatchesCount stays at
        /// 0. Example: values [1,5,5,2], searched for 5 over rows 0..3, match from row 1 and stop
        /// at row 3, giving IndexOfMatches 1 and MatchesCount 3 - 1 = 2.
        /// </summary>
        private void ScanInterval(CompiledCondition<TType, TType> condition, int startInterval, int endInterval)
        {
            int startPosition = startInterval;
            int endPosition = endInterval;
            condition.IndexOfMatches = endInterval;
            condition.MatchesCount = 0;
            while (startPosition <= endPosition)
            {
                var value = GetValue(startPosition);
                if (!condition.CheckCondition(value)) // Значения нет
                {
                    startPosition++;
                    continue;
                }

                condition.IndexOfMatches = startPosition;
                // Значение есть.
                for (; startPosition <= endPosition; startPosition++)
                {
                    value = GetValue(startPosition);
                    if (!condition.CheckCondition(value))
                    {
                        break;
                    }
                }

                // The inner loop leaves startPosition on the first non-matching row, or at
                // endInterval + 1 when the run reaches the end of the range, so this difference is
                // the run length.
                condition.MatchesCount = startPosition - condition.IndexOfMatches;
                return;
            }
        }

        /// <summary>
        /// Matches rows equal to one prepared value under the processor's equality comparer.
        /// </summary>
        [DebuggerDisplay("{Owner.ColumnInfo.Name}: {searchValue}")]
        internal class CompiledValueCondition : CompiledCondition<TType, TType>
        {
            private readonly TType searchValue;
            private readonly IEqualityComparer<TType> equalityComparer;
            private PartialDataColumn<TType> currentPart;

            public CompiledValueCondition(IDataColumnInternal<TType> owner, TType value)
                : base(owner)
            {
                equalityComparer = owner.Processor.EqualityComparer;
                searchValue = value;
            }

            /// <summary>
            /// This ScanInterval does not read LastFindedIndex, so switching parts only rebinds
            /// currentPart.
            /// </summary>
            public override bool MoveNextPart(byte partId)
            {
                currentPart = (PartialDataColumn<TType>)Owner.GetPart(partId);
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
        /// Matches a row equal to any of the search values by checking each value in turn.
        /// </summary>
        [DebuggerDisplay("{Owner.ColumnInfo.Name}: {searchValues}")]
        internal class CompiledValuesCondition : CompiledCondition<TType, TType>
        {
            private readonly IEqualityComparer<TType> equalityComparer;
            private readonly TType[] searchValues;
            private PartialDataColumn<TType> currentPart;

            public CompiledValuesCondition(IDataColumnInternal<TType> owner, TType[] values)
                : base(owner)
            {
                equalityComparer = owner.Processor.EqualityComparer;
                searchValues = values;
            }

            public override bool MoveNextPart(byte partId)
            {
                currentPart = (PartialDataColumn<TType>)Owner.GetPart(partId);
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
