using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace LorreNor.DocumentFlow
{
    /// <summary> Учетный номер подписи. </summary>
    [Serializable]
    [DebuggerDisplay("SRN: {this.recordNumber} ({this.signatureKey})")]
    public class SignatureRecordNumber: ISerializable, IEquatable<SignatureRecordNumber>
    {
        /// <summary> Неопределенный учетный номер. </summary>
        public static readonly SignatureRecordNumber Undefined = new SignatureRecordNumber();

        /// <summary> Сравниватель. </summary>
        private static readonly IEqualityComparer<SignatureRecordNumber> EqualityComparerInstance = new EqualityComparer();

        /// <summary> Ключ подписи. </summary>
        private readonly long signatureKey;
        /// <summary> Учётный номер. </summary>
        private readonly System.Guid recordNumber;

        #region Construction, disposal, destructor

        /// <summary> Создает объект <see cref="SignatureRecordNumber" />. </summary>
        /// <param name="recordNumber"> Учетный номер. </param>
        private SignatureRecordNumber(System.Guid recordNumber)
        {
            this.recordNumber = recordNumber;
            // The key is taken from the Guid layout built by the long constructor: the first eight
            // bytes are zero and the last eight hold the key. For example, key 5 gives the bytes
            // 00×8 then 05 00 00 00 00 00 00 00, and reading at offset 8 returns 5 again.
            var bytes = this.recordNumber.ToByteArray();
            var k = System.BitConverter.ToInt64(bytes, 0);
            // Any Guid whose first eight bytes are not all zero has no key, so signatureKey stays
            // 0.
            this.signatureKey = (k == 0) ? System.BitConverter.ToInt64(bytes, 8) : 0;
        }
        /// <summary> Создает объект <see cref="SignatureRecordNumber" />. </summary>
        /// <param name="signatureKey"> Ключ подписи. </param>
        internal SignatureRecordNumber(long signatureKey)
        {
            this.signatureKey = signatureKey;
            // The key's little-endian bytes fill the last eight bytes of the Guid, while a, b and
            // c are zero. This is the layout that the Guid constructor decodes back.
            this.recordNumber = new System.Guid(0, 0, 0, System.BitConverter.GetBytes(this.signatureKey));
        }
        /// <summary> Создает объект <see cref="SignatureRecordNumber" />. </summary>
        /// <param name="info"> Данные сериализации. </param>
        /// <param name="context"> Контекст сериализации. </param>
        internal SignatureRecordNumber(SerializationInfo info, StreamingContext context)
        {
            // Only "rn" is written when serializing, so the key is rebuilt from the Guid in the
            // same way as in the Guid constructor.
            recordNumber = (System.Guid)info.GetValue("rn", typeof(System.Guid));
            var bytes = recordNumber.ToByteArray();
            var k = System.BitConverter.ToInt64(bytes, 0);
            signatureKey = (k == 0) ? System.BitConverter.ToInt64(bytes, 8) : 0;
        }
        /// <summary> Создает объект <see cref="SignatureRecordNumber" />. </summary>
        /// <param name="signatureRecordNumber"> Описатель подписи. </param>
        /// <exception cref="ArgumentNullException">
        /// Дескриптор подписи содержит в себе нулевую ссылку.
        /// </exception>
        internal SignatureRecordNumber(SignatureRecordNumber signatureRecordNumber)
        {
            if (signatureRecordNumber == null)
                throw new ArgumentNullException("signatureRecordNumber");

            // The copy takes both fields as they are and does not derive the key again.
            recordNumber = signatureRecordNumber.recordNumber;
            signatureKey = signatureRecordNumber.signatureKey;
        }
        /// <summary> Создает объект <see cref="SignatureRecordNumber" />. </summary>
        private SignatureRecordNumber()
        {
            signatureKey = 0;
            recordNumber = System.Guid.Empty;
        }

        #endregion

        #region Public methods

        /// <summary> Разбирает строковое представление идентификатора в идентификатор. </summary>
        /// <param name="value"> Строковое представление. </param>
        /// <returns> Идентификатор. </returns>
        /// <exception cref="ArgumentNullException"> Значение является null. </exception>
        /// <exception cref="ArgumentException"> Значение имеет неправильный формат. </exception>
        public static SignatureRecordNumber Parse(string value)
        {
            if (value == null)
                throw new ArgumentNullException("value");

            System.Guid recordNumber;
            // A null string is already rejected above, so a failure here means only that the
            // format is wrong.
            if (!System.Guid.TryParse(value, out recordNumber))
                throw new ArgumentException("Переданная строка не является строкой Guid.", "value");

            return new SignatureRecordNumber(recordNumber);
        }
        /// <summary>
        /// Попробовать получить идентификатор по строковому представлению.
        /// </summary>
        /// <param name="value">Строковое представление.</param>
        /// <param name="recordNumber">Учетный номер подписи.</param>
        /// <returns>Значение true, если преобразование успешно. Иначе - значение false.</returns>
        public static bool TryParse(string value, out SignatureRecordNumber recordNumber)
        {
            System.Guid recordNumberGuid;
            // A null value simply makes Guid.TryParse return false, so it leads to Undefined
            // without throwing.
            if (!System.Guid.TryParse(value, out recordNumberGuid))
            {
                recordNumber = Undefined;
                return false;
            }

            try
            {
                // The constructor does not throw on a Guid, so in practice the catch below only
                // guards against future changes.
                recordNumber = new SignatureRecordNumber(recordNumberGuid);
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
        /// <summary>
        /// Разбирает значение типа <see cref="System.Guid "/> в идентификатор.
        /// </summary>
        /// <param name="recordNumber">Учетный номер подписи.</param>
        /// <returns>Идентификатор.</returns>
        public static SignatureRecordNumber Parse(System.Guid recordNumber)
        {
            return new SignatureRecordNumber(recordNumber);
        }
        /// <summary>
        /// Попробовать получить идентификатор по значению типа 
        /// <see cref="System.Guid"/>.
        /// </summary>
        /// <param name="recordNumber">Учетный номер подписи.</param>
        /// <param name="signatureRecordNumber">Учетный номер подписи.</param>
        /// <returns>Значение true, если преобразование успешно. Иначе - значение false.</returns>
        public static bool TryParse(System.Guid recordNumber, out SignatureRecordNumber signatureRecordNumber)
        {
            try
            {
                signatureRecordNumber = new SignatureRecordNumber(recordNumber);
                return true;
            }
            // ReSharper disable EmptyGeneralCatchClause
            catch
            // ReSharper restore EmptyGeneralCatchClause
            {
                signatureRecordNumber = Undefined;
                return false;
            }
        }
        /// <summary> Оператор равенства. </summary>
        /// <param name="left"> Левый учетный номер подписи. </param>
        /// <param name="right"> Правый учетный номер подписи. </param>
        /// <returns> Результат. </returns>
        public static bool operator == (SignatureRecordNumber left, SignatureRecordNumber right)
        {
            // The static object.Equals handles null on either side before the typed Equals runs,
            // so == never throws on a null argument.
            return Equals(left, right);
        }
        /// <summary> Оператор неравенства. </summary>
        /// <param name="left"> Левый учетный номер подписи. </param>
        /// <param name="right"> Правый учетный номер подписи. </param>
        /// <returns> Результат. </returns>
        public static bool operator != (SignatureRecordNumber left, SignatureRecordNumber right)
        {
            return !Equals(left, right);
        }

        #endregion

        #region Public properties

        /// <summary> Сравниватель. </summary>
        public static IEqualityComparer<SignatureRecordNumber> Comparer { get { return EqualityComparerInstance; } }
        /// <summary> Учётный номер. </summary>
        public System.Guid RecordNumber
        {
            get { return recordNumber; }
        }

        /// <summary> Дескриптор подписи является неопределенным. </summary>
        /// <returns> Результат. </returns>
        public bool IsUndefined
        {
            // Only a number with an empty Guid is reported as undefined.
            get { return Undefined.Equals(this); }
        }

        #endregion

        #region Internal properties

        /// <summary> Надежный идентификатор есть? </summary>
        internal bool HasKey
        {
            get { return signatureKey != 0L; }
        }
        /// <summary> Ключ подписи. </summary>
        internal long SignatureKey
        {
            get { return signatureKey; }
        }

        #endregion

        #region IEquatable<SignatureRecordNumber> Members

        /// <summary> Тест на равенство. </summary>
        /// <param name="obj"> Объект сравнения. </param>
        /// <returns> Результат. </returns>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            var other = obj as SignatureRecordNumber;
            return other != null && Equals(other);
        }
        /// <summary> Вычисляет хэш код. </summary>
        /// <returns> Хэш код. </returns>
        public override int GetHashCode()
        {
            // The hash uses only the Guid, which matches Equals here because equality also
            // compares the Guid alone.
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

        #region IEquatable<SignatureRecordNumber> Members

        /// <summary> Тест на равенство. </summary>
        /// <param name="other">Объект сравнения.</param>
        /// <returns>Результат.</returns>
        public bool Equals(SignatureRecordNumber other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            // Only the Guid is compared; the key follows from it in every constructor except the
            // copy constructor.
            return recordNumber == other.recordNumber;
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
        private sealed class EqualityComparer: IEqualityComparer<SignatureRecordNumber>
        {
            /// <summary> Проверить на равенство. </summary>
            /// <param name="x"> Левый дескриптор подписи. </param>
            /// <param name="y"> Правый дескриптор подписи. </param>
            /// <returns> Результат. </returns>
            public bool Equals(SignatureRecordNumber x, SignatureRecordNumber y)
            {
                if (ReferenceEquals(x, y))
                    return true;

                if (x == null)
                    return false;

                if (y == null)
                    return false;

                return x.recordNumber == y.recordNumber;
            }
            /// <summary> Хэшировать. </summary>
            /// <param name="obj"> Дескриптор подписи. </param>
            /// <returns> Значение. </returns>
            public int GetHashCode(SignatureRecordNumber obj)
            {
                // A null obj throws here, because nulls are not mapped to a hash.
                return obj.GetHashCode();
            }
        }

        #endregion
    }
}
