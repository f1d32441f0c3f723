/*
 * Base for one partition of a table column. Its public entry points forward to abstract hooks that
 * subclasses implement over their own storage. The base keeps the row count and the value
 * processor taken from the owning column. Add is the only base method that changes Count;
 * subclasses that rebuild or load data set Count themselves.
 */
using System;
using System.Diagnostics;

namespace LorreNor.PygmyDatabase
{
    /// <summary>
    /// Определяет логику работы раздела колонки таблицы.
    /// </summary>
    /// <typeparam name="TType">Тип значений, хранимых в таблице.</typeparam>
    [Serializable, DebuggerDisplay("Count = {Count}"), DebuggerTypeProxy(typeof(ColumnDebugView<>))]
    abstract class PartialDataColumnBase<TType> : IPartialDataColumn<TType>, IPartialDataColumn
    {
        /// <summary>
        /// Taken from the owning column; used to prepare values before adding and, in subclasses,
        /// to compare and write values.
        /// </summary>
        protected readonly IColumnValueProcessor<TType> Processor;
        protected int Count;

        public abstract TType GetValue(int index);
        protected abstract void ReplaceDynamicDataInternal(int[] resortIndex);
        protected abstract void SaveBinaryInternal(DatabaseBinaryWriter writer);
        protected abstract TType AddInternal(TType value);
        protected abstract TType SetItemInternal(int index, TType value);
        protected abstract int CompareInternal(int inPartIndex1, int inPartIndex2);


        /// <summary>
        /// Создает экземпляр класса.
        /// </summary>
        /// <param name="owner">Колонка таблицы, владеющая разделом.</param>
        protected PartialDataColumnBase(PartitioningColumn<TType> owner)
        {
            Processor = owner.Processor;
        }


        int IPartialDataColumn.Count
        {
            get { return Count; }
        }

        /// <summary>
        /// Default for parts without reverse lookup: -1 means the value maps to no position.
        /// </summary>
        public virtual int GetIndexByValue(TType value)
        {
            return -1;
        }

        public int Compare(int inPartIndex1, int inPartIndex2)
        {
            return CompareInternal(inPartIndex1, inPartIndex2);
        }

        public TType Add(TType value)
        {
            // The value is prepared first, so AddInternal sees the processed form; Count rises
            // only after AddInternal returns, so a throwing hook leaves it unchanged.
            value = Processor.PrepareToAddValue(value);
            TType result = AddInternal(value);
            Count++;
            return result;
        }

        public TType SetValue(int index, TType value)
        {
            return SetItemInternal(index, value);
        }

        public void ReplaceDynamicData(int[] resortIndex)
        {
            ReplaceDynamicDataInternal(resortIndex);
        }

        public void SaveBinary(DatabaseBinaryWriter writer)
        {
            SaveBinaryInternal(writer);
        }
    }
}
