using System;
using System.Collections.Generic;

namespace LorreNor.PygmyDatabase
{
    /// <summary>
    /// Класс, обеспечиващий вычисление в рантайме всех необходимых для работы данных. Предназначен для обработки внутренних колонок.
    /// </summary>
    internal class RuntimeValueProcessor<TType> : IColumnValueProcessor<TType>
    {
        /// <summary>
        /// Both equality comparers return this one default instance, so strict and loose comparison
        /// never differ for internal columns.
        /// </summary>
        private static readonly EqualityComparer<TType> DefaultEqualityComparer = EqualityComparer<TType>.Default;
        private static readonly Comparer<TType> DefaultComparer = Comparer<TType>.Default;

        public Type Type => typeof(TType);
        public IEqualityComparer<TType> StrictEqualityComparer => DefaultEqualityComparer;
        public IEqualityComparer<TType> EqualityComparer => DefaultEqualityComparer;

        public IComparer<TType> Comparer => DefaultComparer;

        /// <summary>
        /// Internal columns have no text form, so both storage conversions always throw
        /// NotSupportedException.
        /// </summary>
        public string ToStorageFromGeneric(TType value)
        {
            throw new NotSupportedException();
        }

        public TType FromStorageToGeneric(string value)
        {
            throw new NotSupportedException();
        }

        public TType PrepareToAddValue(TType value) => value;

        /// <summary>
        /// Search values are used as given, and preparation never fails.
        /// </summary>
        public bool TryPrepareToSearch(TType value, out TType serachValue)
        {
            serachValue = value;
            return true;
        }

        public void WriteToBinary(TType value, DatabaseBinaryWriter binaryWriter)
        {
            // При работе внутренней колонки чтение и запись данных в метаданных не требуется.
            throw new NotSupportedException();
        }

        public TType ReadFromBinary(DatabaseBinaryReader reader)
        {
            // При работе внутренней колонки чтение и запись данных в метаданных не требуется.
            throw new NotSupportedException();
        }
    }
}
