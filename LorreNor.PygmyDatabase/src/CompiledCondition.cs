/*
 * Serves as the base for a compiled search condition on one column. It holds the scan state that a
 * cursor reads as it walks table parts: the last found index, the index of the matches and the
 * match count. Each condition may be attached to only one cursor at a time. AttachToCursor,
 * Initialize and DetachFromCursor enforce this and reset the scan state. Cost orders conditions,
 * so sorting an array of them puts the cheapest first.
 */
using System;
using System.Collections.Concurrent;

namespace LorreNor.PygmyDatabase
{
    internal abstract class CompiledCondition : ColumnCondition, IComparable<CompiledCondition>
    {
        public readonly IDataColumnInternal DataColumn;

        /// <summary>
        /// Holds the cursor that currently owns this condition. It is null when the condition is
        /// free.
        /// </summary>
        private ITableRowCursor currentCursor;

        protected CompiledCondition(IDataColumnInternal dataColumn)
            : base(dataColumn.ColumnInfo)
        {
            DataColumn = dataColumn;
            currentCursor = null;
            // A new condition starts with the highest cost, so it sorts after any condition that
            // has set a real cost.
            Cost = int.MaxValue;
        }

        public static readonly CompiledCondition[] ZeroArrayConditions = new CompiledCondition[0];

        /// <summary>
        /// Sorts the first length elements with the default comparer and moves each distinct value
        /// to the front. The array is then resized to the number of distinct values, so anything
        /// beyond length is also dropped. For example, [1,1,2,3,3] becomes [1,2,3]. Because the
        /// array is replaced through ref, callers must use the new reference.
        /// </summary>
        public static void SortAndDistinct<T>(ref T[] primaryArray, int length)
        {
            // Сортируем массив.
            Array.Sort(primaryArray, 0, length);

            // Zero or one element has no duplicates, but the array is still resized to length.
            if (length < 2)
            {
                // Массив из одного или 0 элемента корректировать - не нужно.
                Array.Resize(ref primaryArray, length);
                return;
            }

            // Распределяем Unique-значения от 0 до lengthInit, где 0 - первый индекс в массиве.
            int index = 0;
            // index is the last kept unique slot, indexLocal is the next candidate, and offset
            // counts the duplicates skipped past that candidate.
            int indexLocal = 1;
            int offset = 0;
            while (index < length && indexLocal < length)
            {
                // Проверку: (indexLocal + offset < length) - нужно проводить при каждой провеке условия, поэтому, это условие делаем первым
                while (indexLocal + offset < length && System.Collections.Generic.EqualityComparer<T>.Default.Equals(primaryArray[index], primaryArray[indexLocal + offset]))
                {
                    offset++;
                }

                // Проверку: (indexLocal + offset < length) - нужно проводить при каждой провеке условия, поэтому, это условие делаем первым
                if (!(indexLocal + offset < length))
                    break;

                // Duplicates were skipped, so the next different value is copied into the slot
                // after index and scanning resumes from where that value was taken. For [1,1,2],
                // the 2 moves to slot 1.
                if (offset > 0)
                {
                    index++;
                    primaryArray[index] = primaryArray[indexLocal + offset];
                    indexLocal += offset;
                    offset = 0;
                }
                else
                {
                    // With no duplicate skipped, the candidate already sits in the slot after
                    // index, so both pointers simply move forward.
                    index++;
                    indexLocal++;
                }
            }

            // Перераспределяем длину массива (удаляем лишнюю длину).
            Array.Resize(ref primaryArray, index + 1);
        }

        public abstract bool MoveNextPart(byte partId);

        public abstract void SkanInterval(int startInterval, int endInterval);

        /// <summary>
        /// False marks a condition that can match nothing; NotApplicableCondition sets it this way.
        /// </summary>
        public bool IsValidCondition = true;

        /// <summary>
        /// Fails if a cursor is still attached. Otherwise it resets the scan state to no position,
        /// no matches index (-1) and zero matches.
        /// </summary>
        public virtual void Initialize()
        {
            if (currentCursor != null)
                throw new PigmyDatabaseException("Данное условие в текущий момент используется другим итератором. Использование одного условия двумя и более итераторами одномоментно запрещено.");

            LastFindedIndex = 0;
            IndexOfMatches = -1;
            MatchesCount = 0;
        }

        public void AttachToCursor(ITableRowCursor cursor)
        {
            // Reattaching the same cursor is allowed and only resets the scan state. A different
            // cursor is rejected while one is attached.
            if (currentCursor != null && !ReferenceEquals(currentCursor, cursor))
                throw new PigmyDatabaseException("Данное условие в текущий момент используется другим итератором. Использование одного условия двумя и более итераторами одномоментно запрещено.");

            currentCursor = cursor;
            LastFindedIndex = 0;
            IndexOfMatches = -1;
            MatchesCount = 0;
        }

        public void DetachFromCursor(ITableRowCursor cursor)
        {
            // A request from a cursor that does not own the condition is ignored, so the current
            // owner stays attached.
            if (ReferenceEquals(currentCursor, cursor))
                currentCursor = null;
        }

        /// <summary>
        /// A new scan starts this scan state at 0, -1 and 0. SkanInterval implementations update
        /// it.
        /// </summary>
        public int LastFindedIndex;
        public int IndexOfMatches;
        public int MatchesCount;

        /// <summary>
        /// A lower cost sorts earlier; NotApplicableCondition uses 0.
        /// </summary>
        public int Cost;

        /// <summary>
        /// Compares by Cost alone, in ascending order, so conditions with equal cost compare as
        /// equal.
        /// </summary>
        public int CompareTo(CompiledCondition other) => Cost.CompareTo(other.Cost);
    }


    /// <summary>
    /// Adds the typed column that owns the condition and a typed check for one value.
    /// </summary>
    internal abstract class CompiledCondition<TColumnType, TCompiledValueType> : CompiledCondition
    {
        public readonly IDataColumnInternal<TColumnType> Owner;

        protected CompiledCondition(IDataColumnInternal<TColumnType> owner)
            : base(owner)
        {
            Owner = owner;
        }

        /// <summary>
        /// Decides whether the value stored at a position satisfies this condition.
        /// </summary>
        public abstract bool CheckCondition(TCompiledValueType atPosValue);
    }
}
