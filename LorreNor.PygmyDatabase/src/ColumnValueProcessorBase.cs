/*
 * Provides the shared base for typed column value processors. Subclasses supply the text and
 * binary conversions. The base class supplies default comparers and the hooks that adjust a value
 * before it is stored or searched for. Callers use the public wrappers, and subclasses override
 * the virtual Internal methods and the comparer properties.
 */
using System;
using System.Collections.Generic;

namespace LorreNor.PygmyDatabase
{
    [Serializable]
    internal abstract class ColumnValueProcessorBase<TType> : IColumnValueProcessor<TType>
    {
        /// <summary>
        /// These defaults are cached once for each TType. A subclass such as StringValueProcessor
        /// replaces them by overriding the comparer properties.
        /// </summary>
        private static readonly EqualityComparer<TType> DefaultEqualityComparer = EqualityComparer<TType>.Default;
        private static readonly Comparer<TType> DefaultComparer = Comparer<TType>.Default;

        public abstract string ToStorage(TType value);

        public abstract TType FromStorage(string value);

        /// <summary>
        /// Neither wrapper is virtual, so subclasses change the behaviour by overriding
        /// PrepareToAddValueInternal or TryPrepareToSearchInternal.
        /// </summary>
        public TType PrepareToAddValue(TType value) => PrepareToAddValueInternal(value);
        public Boolean TryPrepareToSearch(TType value, out TType serachValue) => TryPrepareToSearchInternal(value, out serachValue);

        public abstract void WriteToBinary(TType value, DatabaseBinaryWriter binaryWriter);

        public abstract TType ReadFromBinary(DatabaseBinaryReader reader);

        public Type Type => typeof(TType);

        /// <summary>
        /// By default, strict and ordinary equality are the same comparer. A subclass overrides
        /// them separately when it needs a looser ordinary match.
        /// </summary>
        public virtual IEqualityComparer<TType> StrictEqualityComparer => DefaultEqualityComparer;
        public virtual IEqualityComparer<TType> EqualityComparer => DefaultEqualityComparer;
        public virtual IComparer<TType> Comparer => DefaultComparer;

        public virtual string ToStorageFromGeneric(TType value) => ToStorage(value);
        public virtual TType FromStorageToGeneric(string value) => FromStorage(value);

        /// <summary>
        /// The default keeps the value unchanged before it is added.
        /// </summary>
        public virtual TType PrepareToAddValueInternal(TType value) => value;
        /// <summary>
        /// The default search hook always succeeds and searches for the value unchanged. An
        /// override can return false to report that the value cannot be searched for.
        /// </summary>
        public virtual Boolean TryPrepareToSearchInternal(TType value, out TType serachValue)
        {
            serachValue = value;
            return true;
        }
    }
}
