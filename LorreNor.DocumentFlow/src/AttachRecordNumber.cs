using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace LorreNor.DocumentFlow
{
    /// <summary> Учетный номер вложения. </summary>
    [Serializable]
    [DebuggerDisplay("ARN: {this.recordNumber} ({this.attachKey})")]
    public class AttachRecordNumber: ISerializable, IEquatable<AttachRecordNumber>
    {
        /// <summary> Неопределенный учетный номер. </summary>
        public static readonly AttachRecordNumber Undefined = new AttachRecordNumber();

        /// <summary> Сравниватель. </summary>
        private static readonly IEqualityComparer<AttachRecordNumber> EqualityComparerInstance = new EqualityComparer();

        /// <summary> Ключ вложения. </summary>
        private readonly long attachKey;
        /// <summary> Учётный номер. </summary>
        private readonly System.Guid recordNumber;

        #region Construction, disposal, destructor

        /// <summary> Создает объект <see cref="AttachRecordNumber" />. </summary>
        /// <param name="recordNumber"> Учетный номер. </param>
        private AttachRecordNumber(System.Guid recordNumber)
        {
            this.recordNumber = recordNumber;
            var bytes = this.recordNumber.ToByteArray();
            var k = System.BitConverter.ToInt64(bytes, 0);
            // The first eight bytes must be zero, or the attach has no key. For example, key 7 is
            // stored in the bytes from offset 8 onward and is read back as 7.
            this.attachKey = (k == 0) ? System.BitConverter.ToInt64(bytes, 8) : 0;
        }
        /// <summary> Создает объект <see cref="AttachRecordNumber" />. </summary>
        /// <param name="attachKey"> Ключ вложения. </param>
        internal AttachRecordNumber(long attachKey)
        {
            this.attachKey = attachKey;
            // The key fills the last eight bytes of the Guid in little-endian order. This is the
            // layout that the Guid constructor and the deserializer read back.
            this.recordNumber = new System.Guid(0, 0, 0, System.BitConverter.GetBytes(this.attachKey));
        }
        /// <summary> Создает объект <see cref="AttachRecordNumber" />. </summary>
        /// <param name="info"> Данные сериализации. </param>
        /// <param name="context"> Контекст сериализации. </param>
        internal AttachRecordNumber(SerializationInfo info, StreamingContext context)
        {
            // Only "rn" is serialized, so the key is derived from the Guid again.
            recordNumber = (System.Guid)info.GetValue("rn", typeof(System.Guid));
            var bytes = recordNumber.ToByteArray();
            var k = System.BitConverter.ToInt64(bytes, 0);
            attachKey = (k == 0) ? System.BitConverter.ToInt64(bytes, 8) : 0;
        }
        /// <summary> Создает объект <see cref="AttachRecordNumber" />. </summary>
        /// <param name="attachRecordNumber"> Описатель вложения. </param>
        /// <exception cref="ArgumentNullException">
        /// Дескриптор вложения содержит в себе нулевую ссылку.
        /// </exception>
        internal AttachRecordNumber(AttachRecordNumber attachRecordNumber)
        {
            if (attachRecordNumber == null)
                throw new System.ArgumentNullException("attachRecordNumber");

            recordNumber = attachRecordNumber.recordNumber;
            attachKey = attachRecordNumber.attachKey;
        }
        /// <summary> Создает объект <see cref="AttachRecordNumber" />. </summary>
        private AttachRecordNumber()
        {
            attachKey = 0;
            recordNumber = System.Guid.Empty;
        }

        #endregion

        #region Public methods

        /// <summary> Разбирает строковое представление идентификатора в идентификатор. </summary>
        /// <param name="value"> Строковое представление. </param>
        /// <returns> Идентификатор. </returns>
        /// <exception cref="ArgumentNullException"> Значение является null. </exception>
        /// <exception cref="ArgumentException"> Значение имеет неправильный формат. </exception>
        public static AttachRecordNumber Parse(string value)
        {
            if (value == null)
                throw new ArgumentNullException("value");

            System.Guid recordNumber;
            if (!System.Guid.TryParse(value, out recordNumber))
                throw new ArgumentException("Переданная строка не является строкой Guid.", "value");

            return new AttachRecordNumber(recordNumber);
        }
        /// <summary> Попробовать получить идентификатор по строковому представлению. </summary>
        /// <param name="value"> Строковое представление. </param>
        /// <param name="recordNumber"> Учетный номер вложения. </param>
        /// <returns>
        /// Значение true, если преобразование успешно. Иначе - значение false.
        /// </returns>
        public static bool TryParse(string value, out AttachRecordNumber recordNumber)
        {
            System.Guid recordNumberGuid;
            // A null value yields false and Undefined here rather than an exception.
            if (!System.Guid.TryParse(value, out recordNumberGuid))
            {
                recordNumber = Undefined;
                return false;
            }

            try
            {
                recordNumber = new AttachRecordNumber(recordNumberGuid);
                return true;
            }
            // ReSharper disable EmptyGeneralCatchClause
            catch
            // ReSharper restore EmptyGeneralCatchClause
            {
                recordNumber = Undefined;
                return false;
            }
        }
        /// <summary> Разбирает значение типа System.Guid в идентификатор. </summary>
        /// <param name="recordNumber"> Учетный номер вложения. </param>
        /// <returns> Идентификатор. </returns>
        public static AttachRecordNumber Parse(System.Guid recordNumber)
        {
            return new AttachRecordNumber(recordNumber);
        }
        /// <summary>
        /// Попробовать получить идентификатор по значению типа 
        /// <see cref="System.Guid"/>.
        /// </summary>
        /// <param name="recordNumber"> Учетный номер вложения. </param>
        /// <param name="attachRecordNumber"> Учетный номер вложения. </param>
        /// <returns>
        /// Значение true, если преобразование успешно. Иначе - значение false.
        /// </returns>
        public static bool TryParse(System.Guid recordNumber, out AttachRecordNumber attachRecordNumber)
        {
            try
            {
                attachRecordNumber = new AttachRecordNumber(recordNumber);
                return true;
            }
            // ReSharper disable EmptyGeneralCatchClause
            catch
            // ReSharper restore EmptyGeneralCatchClause
            {
                attachRecordNumber = Undefined;
                return false;
            }
        }
        /// <summary> Оператор равенства. </summary>
        /// <param name="left"> Левый учетный номер вложения. </param>
        /// <param name="right"> Правый учетный номер вложения. </param>
        /// <returns> Результат. </returns>
        public static bool operator == (AttachRecordNumber left, AttachRecordNumber right)
        {
            return Equals(left, right);
        }
        /// <summary> Оператор неравенства. </summary>
        /// <param name="left"> Левый учетный номер вложения. </param>
        /// <param name="right"> Правый учетный номер вложения. </param>
        /// <returns> Результат. </returns>
        public static bool operator != (AttachRecordNumber left, AttachRecordNumber right)
        {
            return !Equals(left, right);
        }

        #endregion

        #region Public properties

        /// <summary> Сравниватель. </summary>
        public static IEqualityComparer<AttachRecordNumber> Comparer { get { return EqualityComparerInstance; } }
        /// <summary> Уникальный номер документа. </summary>
        public System.Guid RecordNumber
        {
            get { return recordNumber; }
        }

        /// <summary> Дескриптор вложения является неопределенным. </summary>
        /// <returns> Результат. </returns>
        public bool IsUndefined
        {
            // Only a number with an empty Guid is reported as undefined.
            get { return Undefined.Equals(this); }
        }

        #endregion

        #region Internal properties

        /// <summary> Надежный идентификатор есть? </summary>
        internal bool HasKey { get { return attachKey != 0L; } }
        /// <summary> Ключ вложения. </summary>
        internal long AttachKey
        {
            get { return attachKey; }
        }

        #endregion

        #region IEquatable<AttachRecordNumber> Members

        /// <summary> Тест на равенство. </summary>
        /// <param name="obj"> Объект сравнения. </param>
        /// <returns> Результат. </returns>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            var other = obj as AttachRecordNumber;
            return other != null && Equals(other);
        }
        /// <summary> Вычисляет хэш код. </summary>
        /// <returns> Хэш код. </returns>
        public override int GetHashCode()
        {
            // The hash comes from the Guid alone, which stays consistent with InternalEquals
            // because equal objects always share the Guid.
            return recordNumber.GetHashCode();
        }
        #endregion

        #region Internal methods

        /// <summary> Получить данные для сериализации. </summary>
        /// <param name="info"> Данные сериализации. </param>
        /// <param name="context"> Контекст сериализации. </param>
        internal virtual void GetObjectDataInternal(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("rn", recordNumber, typeof(System.Guid));
        }
        #endregion

        #region IEquatable<AttachRecordNumber> Members

        /// <summary> Тест на равенство. </summary>
        /// <param name="other">Объект сравнения.</param>
        /// <returns>Результат.</returns>
        public bool Equals(AttachRecordNumber other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            // Equality here goes through InternalEquals, which can also compare keys, while the
            // nested comparer looks only at the Guid.
            return InternalEquals(this, other);
        }

        #endregion

        #region Protected methods

        /// <summary>Оператор равенства.</summary>
        /// <param name="left">Левый учетный номер документа.</param>
        /// <param name="right">Правый учетный номер документа.</param>
        /// <returns>Результат.</returns>
        protected static bool InternalEquals(AttachRecordNumber left, AttachRecordNumber right)
        {
            // When either side has no key, only the Guids decide, so a keyed number can equal its
            // keyless twin.
            if (left.attachKey == 0 || right.attachKey == 0)
                return left.recordNumber == right.recordNumber;

            // When both keys are set, the keys and the Guids must both match.
            return left.attachKey == right.attachKey && left.recordNumber == right.recordNumber;
        }
        #endregion

        #region ISerializable Members

        /// <summary> Получить данные для сериализации. </summary>
        /// <param name="info"> Данные сериализации. </param>
        /// <param name="context"> Контекст сериализации. </param>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            GetObjectDataInternal(info, context);
        }
        #endregion

        #region Nested type: EqualityComparer

        /// <summary> Сравниватель. </summary>
        [Serializable]
        private sealed class EqualityComparer: IEqualityComparer<AttachRecordNumber>
        {
            /// <summary> Проверить на равенство. </summary>
            /// <param name="x"> Левый дескриптор вложения. </param>
            /// <param name="y"> Правый дескриптор вложения. </param>
            /// <returns> Результат. </returns>
            public bool Equals(AttachRecordNumber x, AttachRecordNumber y)
            {
                if (ReferenceEquals(x, y))
                    return true;

                if (x == null)
                    return false;

                if (y == null)
                    return false;

                // Unlike Equals, this comparer ignores the key completely.
                return x.recordNumber == y.recordNumber;
            }
            /// <summary> Хэшировать. </summary>
            /// <param name="obj"> Дескриптор вложения. </param>
            /// <returns> Значение. </returns>
            public int GetHashCode(AttachRecordNumber obj)
            {
                // A null obj throws here.
                return obj.GetHashCode();
            }
        }

        #endregion
    }
}
