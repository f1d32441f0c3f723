using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.Serialization;

using LorreNor.Instrumentation;

namespace LorreNor.DocumentFlow
{
    /// <summary> Учетный номер документа. </summary>
    [RealtimeMonitoringSnapshot(FieldFlags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, PropertyFlags = BindingFlags.Default)]
    [Serializable]
    [DebuggerDisplay("DRN: {this.RecordNumber} ({this.documentKey})")]
    public class DocumentRecordNumber: ISerializable, IEquatable<DocumentRecordNumber>
    {
        /// <summary> Неопределенный учетный номер. </summary>
        public static readonly DocumentRecordNumber Undefined = new DocumentRecordNumber(System.Guid.Empty);

        /// <summary> Сравниватель по учетному номеру. </summary>
        private static readonly IEqualityComparer<DocumentRecordNumber> RecordNumberDocumentIdComparerInstance = 
			new RecordNumberDocumentIdEqualityComparer();

		/// <summary> Учётный номер. </summary>
        private readonly System.Guid recordNumber;
		/// <summary> Идентификатор документа на сервере. </summary>
		/// <remarks>
		///   Идентификатор документа, сформированный сервером при добавлении документа в БД.
		/// </remarks>
        private Int64 documentKey;

        #region Construction, disposal, destructor

        /// <summary> Создает объект <see cref="DocumentRecordNumber" />. </summary>
        /// <param name="recordNumber"> Учетный номер. </param>
		private DocumentRecordNumber(System.Guid recordNumber)
        {
            // documentKey stays 0 here, so a parsed record number starts without a server key
            // until DocumentKey is assigned.
            this.recordNumber = recordNumber;
        }
        /// <summary> Создает объект <see cref="DocumentRecordNumber" />. </summary>
        /// <param name="recordNumber"> Учетный номер документа. </param>
        /// <param name="documentKey"> Идентификатор документа. </param>
        internal DocumentRecordNumber(System.Guid recordNumber, long documentKey)
        {
            this.documentKey = documentKey;
            this.recordNumber = recordNumber;
        }
        /// <summary> Создает объект <see cref="DocumentRecordNumber" />. </summary>
        /// <param name="info"> Данные сериализации. </param>
        /// <param name="context"> Контекст сериализации. </param>
        internal DocumentRecordNumber(SerializationInfo info, StreamingContext context)
        {
            // Both "dk" and "rn" are required; data that lacks either one makes deserialization
            // throw.
            documentKey = info.GetInt64("dk");
            recordNumber = (System.Guid)info.GetValue("rn", typeof(System.Guid));
        }
        /// <summary> Создает объект <see cref="DocumentRecordNumber" />. </summary>
        /// <param name="documentRecordNumber"> Описатель источника документа. </param>
        /// <exception cref="ArgumentNullException">
        /// Дескриптор источника документа содержит в себе нулевую ссылку.
        /// </exception>
        internal DocumentRecordNumber(DocumentRecordNumber documentRecordNumber)
        {
            if (documentRecordNumber == null)
                throw new ArgumentNullException("documentRecordNumber");

            documentKey = documentRecordNumber.documentKey;
            recordNumber = documentRecordNumber.recordNumber;
        }
        #endregion

        #region Public methods

        /// <summary> Разбирает строковое представление идентификатора в идентификатор. </summary>
        /// <param name="value"> Строковое представление. </param>
        /// <returns> Идентификатор. </returns>
        /// <exception cref="ArgumentNullException"> Значение является null. </exception>
        /// <exception cref="ArgumentException"> Значение имеет неправильный формат. </exception>
        public static DocumentRecordNumber Parse(String value)
        {
            if (value == null)
                throw new ArgumentNullException("value");

            System.Guid recordNumber;
            if (!System.Guid.TryParse(value, out recordNumber))
                throw new ArgumentException("Переданная строка не является строкой Guid.", "value");

            // A parsed number never carries a key.
            return new DocumentRecordNumber(recordNumber);
        }
        /// <summary> Разбирает значение типа System.Guid в идентификатор. </summary>
        /// <param name="value"> Учетный номер. </param>
        /// <returns> Идентификатор. </returns>
        public static DocumentRecordNumber Parse(System.Guid value)
        {
            return new DocumentRecordNumber(value);
        }
        /// <summary> Попробовать получить идентификатор по строковому представлению. </summary>
        /// <param name="value"> Строковое представление. </param>
        /// <param name="recordNumber"> Учетный номер документа. </param>
        /// <returns> Значение true, если преобразование успешно. Иначе - значение false. </returns>
        public static Boolean TryParse(String value, out DocumentRecordNumber recordNumber)
        {
            System.Guid recordNumberGuid;
            if (!System.Guid.TryParse(value, out recordNumberGuid))
            {
                recordNumber = Undefined;
                return false;
            }

            recordNumber = new DocumentRecordNumber(recordNumberGuid);
            return true;
        }

		/// <summary> Оператор равенства. </summary>
		/// <param name="left"> Левый учетный номер документа. </param>
		/// <param name="right"> Правый учетный номер документа. </param>
		/// <returns> Результат. </returns>
		public static Boolean operator ==(DocumentRecordNumber left, DocumentRecordNumber right)
		{
			return Equals(left, right);
		}
		/// <summary> Оператор неравенства. </summary>
		/// <param name="left"> Левый учетный номер документа. </param>
		/// <param name="right"> Правый учетный номер документа. </param>
		/// <returns> Результат. </returns>
		public static Boolean operator !=(DocumentRecordNumber left, DocumentRecordNumber right)
		{
			return !Equals(left, right);
		}
        #endregion
        #region Public properties
        /// <summary> Сравниватель по учетному номеру. </summary>
        public static IEqualityComparer<DocumentRecordNumber> Comparer{ get { return RecordNumberDocumentIdComparerInstance; } }

		/// <summary> Уникальный номер документа. </summary>
        public System.Guid RecordNumber
        {
            get { return recordNumber; }
        }

        /// <summary> Дескриптор источника документа является неопределенным. </summary>
        /// <returns> Результат. </returns>
        public bool IsUndefined
        {
            // An empty Guid means undefined whatever the key is.
            get { return Undefined.Equals(this) || System.Guid.Empty.Equals(recordNumber); }
        }
        #endregion

        #region Internal properties

        /// <summary> Надежный идентификатор есть? </summary>
		internal bool HasKey { get { return documentKey != 0L; } }
		/// <summary> Идентификатор документа на сервере. </summary>
		/// <remarks>
		///   Идентификатор документа, сформированный сервером при добавлении документа в БД.
		/// </remarks>
		internal Int64 DocumentKey
		{
			get { return documentKey; }
			set 
			{ 
				// 0 is the value meaning "no key", so assigning it would make the number look
				// unkeyed again.
				if (value == 0)
					throw new ArgumentException(@"Нельзя назначить идентификатор документа равным [0].");
				// The key can be set only once; documentKey is the only mutable field, and it must
				// not change while the object sits in a hashed collection that compares keys.
				if (documentKey != 0L)
					throw new InvalidOperationException(@"Идентификатор документа уже присвоен. Изменять идентификатор документа запрещено."); 
				documentKey = value; 
			}
		}
        #endregion

        #region IEquatable<DocumentRecordNumber> Members

        /// <summary> Тест на равенство. </summary>
        /// <param name="obj"> Объект сравнения. </param>
        /// <returns> Результат. </returns>
        public override bool Equals(Object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            var other = obj as DocumentRecordNumber;
            return other != null && Equals(other);
        }
        /// <summary> Вычисляет хэш код. </summary>
        /// <returns> Хэш код. </returns>
        public override Int32 GetHashCode()
        {
            return recordNumber.GetHashCode();
        }
        #endregion

        #region Internal methods

        /// <summary> Получить данные для сериализации. </summary>
        /// <param name="info"> Данные сериализации. </param>
        /// <param name="context"> Контекст сериализации. </param>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            GetObjectDataInternal(info, context);
        }
        /// <summary> Получить данные для сериализации. </summary>
        /// <param name="info"> Данные сериализации. </param>
        /// <param name="context"> Контекст сериализации. </param>
        internal virtual void GetObjectDataInternal(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("rn", RecordNumber);
            // The key is written even when it is 0, so unkeyed numbers round-trip unchanged.
            info.AddValue("dk", DocumentKey);
        }
        /// <summary> Получить ключ документа. </summary>
        /// <returns> Ключ документа. </returns>
        /// <exception cref="InvalidOperationException">
        ///   Документ является неопределенным (<see cref="Undefined"/>)
        ///   или не имеет первичного идентификатора в базе
        /// </exception>
        internal Int64 GetDocumentKey()
        {
            Int64 key = documentKey;
            // Callers that need a server key get an exception instead of 0 when none has been
            // assigned yet.
            if (key == 0L)
                throw new InvalidOperationException("Идентификатор документа не присвоен.");

            return key;
        }
        /// <summary> Диагностическая мнемоника дескриптора источника документа. </summary>
        /// <returns> Диагностическая мнемоника. </returns>
        internal String MakeDiagnosticString()
        {
            // The Guid is written in "N" format, that is 32 hex digits without hyphens, followed
            // by the key: for example "[<32 hex>:0]" before a key is assigned.
            return String.Concat("[", recordNumber.ToString("N"), ":", documentKey, "]");
        }

        #endregion

        #region IEquatable<DocumentRecordNumber> Members

        /// <summary>Тест на равенство.</summary>
        /// <param name="other">Объект сравнения.</param>
        /// <returns>Результат.</returns>
        public bool Equals(DocumentRecordNumber other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            // If either side has no key yet, the Guids alone decide, so a number stays equal to
            // itself before and after its key is set.
            if (documentKey == 0L || other.documentKey == 0L)
                return recordNumber.Equals(other.recordNumber);
            return documentKey == other.documentKey && recordNumber.Equals(other.recordNumber);
        }
        #endregion

        #region Nested type: RecordNumberDocumentIdEqualityComparer

        /// <summary> Сравниватель по учетному номеру. </summary>
        [Serializable]
        private sealed class RecordNumberDocumentIdEqualityComparer : IEqualityComparer<DocumentRecordNumber>
        {
            #region Implementation of IEqualityComparer<DocumentRecordNumber>

            /// <summary> Проверить на равенство. </summary>
            /// <param name="x"> Левый дескриптор источника документа. </param>
            /// <param name="y"> Правый дескриптор источника документа. </param>
            /// <returns> Результат. </returns>
            public bool Equals(DocumentRecordNumber x, DocumentRecordNumber y)
            {
                if (ReferenceEquals(x, y))
                    return true;

                if (x == null)
                    return false;

                if (y == null)
                    return false;

                // This comparer is stricter than Equals: a keyed number and a keyless number with
                // the same Guid are not equal here. Hashes still agree because they use only the
                // Guid.
                return (x.recordNumber.Equals(y.recordNumber) && x.documentKey == y.documentKey);
            }
            /// <summary> Хэшировать. </summary>
            /// <param name="obj"> Дескриптор источника документа. </param>
            /// <returns> Значение. </returns>
            public int GetHashCode(DocumentRecordNumber obj)
            {
                // A null obj throws here.
                return obj.GetHashCode();
            }
            #endregion
        }
        #endregion
    }
}
