/*
 * Defines the database's error types. Each one forwards its message, an optional database name and
 * an inner exception to PigmyDatabaseException. The data-not-found error also records which
 * container and which position failed.
 */
using System;
using System.Runtime.Serialization;

namespace LorreNor.PygmyDatabase
{
    /// <summary>
    /// Ошибка формата БД. Ошибка может быть вызвана повреждением данных, а так же разными версиями БД при записи и чтении.
    /// </summary>
    [Serializable]
    public class PigmyDatabaseBadImageException : PigmyDatabaseException
    {
        public PigmyDatabaseBadImageException()
        {
        }

        public PigmyDatabaseBadImageException(string message)
            : base(message)
        {
        }

        public PigmyDatabaseBadImageException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// The database name is passed to the base exception along with the message.
        /// </summary>
        public PigmyDatabaseBadImageException(string message, string databaseName)
            : base(message, databaseName)
        {
        }

        public PigmyDatabaseBadImageException(string message, string databaseName, Exception innerException)
            : base(message, databaseName, innerException)
        {
        }

        protected PigmyDatabaseBadImageException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }

    /// <summary>
    /// Ошибка чтения данных. Ошибка может быть вызвана повреждением данных, а так же неверными входными данными для работы алгоритма.
    /// </summary>
    [Serializable]
    public class PigmyDatabaseDataNotFoundException : PigmyDatabaseException
    {
        /// <summary>
        /// Holds the name of the container where the data was looked for. It stays null when no
        /// overload that takes a container was used.
        /// </summary>
        public string DataContainer { get; private set; }

        public int PartId { get; private set; }

        public int Index { get; private set; }

        public PigmyDatabaseDataNotFoundException()
        {
            // -1 for PartId and Index means that no position was supplied.
            PartId = -1;
            Index = -1;
        }

        public PigmyDatabaseDataNotFoundException(string message)
            : base(message)
        {
            PartId = -1;
            Index = -1;
        }

        public PigmyDatabaseDataNotFoundException(string message, Exception innerException)
            : base(message, innerException)
        {
            PartId = -1;
            Index = -1;
        }

        /// <summary>
        /// The int overloads give only an index, so PartId stays -1.
        /// </summary>
        public PigmyDatabaseDataNotFoundException(string message, string databaseName, string dataContainer, int index)
            : base(message, databaseName)
        {
            DataContainer = dataContainer;
            PartId = -1;
            Index = index;
        }

        public PigmyDatabaseDataNotFoundException(string message, string databaseName, string dataContainer, int index, Exception innerException)
            : base(message, databaseName, innerException)
        {
            DataContainer = dataContainer;
            PartId = -1;
            Index = index;
        }

        /// <summary>
        /// The RowId overloads copy both the part and the index. For example, a RowId with PartId 2
        /// and Index 15 gives PartId 2 and Index 15.
        /// </summary>
        public PigmyDatabaseDataNotFoundException(string message, string databaseName, string dataContainer, RowId index)
            : base(message, databaseName)
        {
            DataContainer = dataContainer;
            PartId = index.PartId;
            Index = index.Index;
        }

        public PigmyDatabaseDataNotFoundException(string message, string databaseName, string dataContainer, RowId index, Exception innerException)
            : base(message, databaseName, innerException)
        {
            DataContainer = dataContainer;
            PartId = index.PartId;
            Index = index.Index;
        }

        /// <summary>
        /// Only the data kept by the base class is restored here. DataContainer, PartId and Index
        /// keep their type defaults (null, 0 and 0) after deserialization, not -1.
        /// </summary>
        protected PigmyDatabaseDataNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }

    /// <summary>
    /// Невозможно-выполнить операцию так-как БД Readonly.
    /// </summary>
    [Serializable]
    public class PigmyDatabaseReadOnlyException : PigmyDatabaseException
    {
        /// <summary>
        /// Raised when an operation would change a database that is read-only. The overloads mirror
        /// those of the bad-image error.
        /// </summary>
        public PigmyDatabaseReadOnlyException()
        {
        }

        public PigmyDatabaseReadOnlyException(string message)
            : base(message)
        {
        }

        public PigmyDatabaseReadOnlyException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public PigmyDatabaseReadOnlyException(string message, string databaseName)
            : base(message, databaseName)
        {
        }

        public PigmyDatabaseReadOnlyException(string message, string databaseName, Exception innerException)
            : base(message, databaseName, innerException)
        {
        }

        protected PigmyDatabaseReadOnlyException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
