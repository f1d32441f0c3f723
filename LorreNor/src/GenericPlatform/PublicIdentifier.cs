namespace LorreNor.GenericPlatform
{
    using System;
    using System.Diagnostics;

    /// <summary>
    /// Представляет повременной Универсальный Уникальный Идентификатор (UUID).
    /// </summary>
    [Serializable]
    [DebuggerDisplay("{ToString()};  Raw:{ToRaw()}")]
    internal struct PublicIdentifier : IFormattable, IComparable, IComparable<PublicIdentifier>, IEquatable<PublicIdentifier>
    {
        /// <summary>
        /// Пустое, не проинициализированное значение идентификатора.
        /// </summary>
        public static readonly PublicIdentifier Empty;

        /// <summary>
        /// Byte order follows the Guid byte layout: bytes 0 to 7 are metadataKey and bytes 8 to 15
        /// are unitKey, both read with BitConverter.
        /// </summary>
        private readonly long metadataKey;
        private readonly long unitKey;

        /// <summary>
        /// Инициализирует новый экземпляр <see cref="PublicIdentifier"/> указанными ключами.
        /// </summary>
        /// <param name="metadataKey">Ключ метаданных.</param>
        /// <param name="unitKey">Ключ вычислительной единицы.</param>
        [CLSCompliant(false)]
        public PublicIdentifier(long metadataKey, long unitKey)
        {
            this.unitKey = unitKey;
            this.metadataKey = metadataKey;
        }

        /// <summary>
        /// Инициализирует новый экземпляр <see cref="PublicIdentifier"/> из указанного строкового значения.
        /// </summary>
        /// <param name="value">Строка, содержащая новый идентификатор. Ее формат должен быть нечуствителен к регистру.</param>
        public PublicIdentifier(string value)
            : this(new Guid(value).ToByteArray())
        {
        }

        /// <summary>
        /// Инициализирует новый экземпляр <see cref="PublicIdentifier"/> из указанного <see cref="System.Guid"/>.
        /// </summary>
        /// <param name="guid">Устаревший <see cref="System.Guid"/> для преобразования.</param>
        public PublicIdentifier(Guid guid)
            : this(guid.ToByteArray())
        {
        }

        /// <summary>
        /// Инициализирует новый экземпляр <see cref="PublicIdentifier"/> из указанного массива байт в известном формате <see cref="System.Guid"/>.
        /// </summary>
        /// <param name="bytes">Массив байт в известном формате <see cref="System.Guid"/>.</param>
        public PublicIdentifier(byte[] bytes)
        {
            if (bytes == null)
                throw new ArgumentNullException(nameof(bytes));

            if (bytes.Length != 16)
                throw new ArgumentException("Длина массива не равна 16", nameof(bytes));

            // BitConverter uses the machine's byte order, so ToByteArray gives back these same 16
            // bytes on the same machine.
            this.metadataKey = BitConverter.ToInt64(bytes, 0);
            this.unitKey = BitConverter.ToInt64(bytes, 8);
        }

        /// <summary>
        /// Получает ключ метаданных UUID.
        /// </summary>
        public long MetadataKey => this.metadataKey;

        /// <summary>
        /// Получает ключ вычислительной единицы UUID.
        /// </summary>
        public long UnitKey => this.unitKey;

        /// <summary>
        /// Получает тип идентификатора.
        /// </summary>
        public IdentifierType IdentifierType => (IdentifierType) (byte) this.unitKey;

        /// <summary>
        /// Возвращает массив байтов значений текущего идентификатора в формате <see cref="System.Guid"/>.
        /// </summary>
        /// <returns>Массив байтов значений идентификатора.</returns>
        public byte[] ToByteArray()
        {
            var metadataKeyBytes = BitConverter.GetBytes(this.metadataKey);
            var unitKeyBytes = BitConverter.GetBytes(this.unitKey);

            return new[]
                   {
                       metadataKeyBytes[0], metadataKeyBytes[1], metadataKeyBytes[2], metadataKeyBytes[3],
                       metadataKeyBytes[4], metadataKeyBytes[5], metadataKeyBytes[6], metadataKeyBytes[7],
                       unitKeyBytes[0], unitKeyBytes[1], unitKeyBytes[2], unitKeyBytes[3],
                       unitKeyBytes[4], unitKeyBytes[5], unitKeyBytes[6], unitKeyBytes[7]
                   };
        }

        /// <summary>
        /// Возвращает строковое представление текущего экземпляра без дефисов, соответствующее идентификатору формата "R".
        /// </summary>
        /// <returns>Строковое представление текущего экземпляра без дефисов, соответствующее идентификатору формата "R".</returns>
        public string ToRaw()
        {
            // Writes the 16 bytes in array order as 32 upper-case hex digits with no dashes, so
            // byte 0x3A gives "3A".
            var metadataKeyBytes = BitConverter.GetBytes(this.metadataKey);
            var unitKeyBytes = BitConverter.GetBytes(this.unitKey);

            var result = new char[32];
            var resultIter = 0;
            var byteIter = 0;

            result[resultIter++] = GetHexValue(metadataKeyBytes[byteIter] / 16);
            result[resultIter++] = GetHexValue(metadataKeyBytes[byteIter] % 16);
            byteIter++;
            result[resultIter++] = GetHexValue(metadataKeyBytes[byteIter] / 16);
            result[resultIter++] = GetHexValue(metadataKeyBytes[byteIter] % 16);
            byteIter++;
            result[resultIter++] = GetHexValue(metadataKeyBytes[byteIter] / 16);
            result[resultIter++] = GetHexValue(metadataKeyBytes[byteIter] % 16);
            byteIter++;
            result[resultIter++] = GetHexValue(metadataKeyBytes[byteIter] / 16);
            result[resultIter++] = GetHexValue(metadataKeyBytes[byteIter] % 16);
            byteIter++;
            result[resultIter++] = GetHexValue(metadataKeyBytes[byteIter] / 16);
            result[resultIter++] = GetHexValue(metadataKeyBytes[byteIter] % 16);
            byteIter++;
            result[resultIter++] = GetHexValue(metadataKeyBytes[byteIter] / 16);
            result[resultIter++] = GetHexValue(metadataKeyBytes[byteIter] % 16);
            byteIter++;
            result[resultIter++] = GetHexValue(metadataKeyBytes[byteIter] / 16);
            result[resultIter++] = GetHexValue(metadataKeyBytes[byteIter] % 16);
            byteIter++;
            result[resultIter++] = GetHexValue(metadataKeyBytes[byteIter] / 16);
            result[resultIter++] = GetHexValue(metadataKeyBytes[byteIter] % 16);

            // The counter is reset so the unitKey bytes fill characters 16 to 31.
            byteIter = 0;

            result[resultIter++] = GetHexValue(unitKeyBytes[byteIter] / 16);
            result[resultIter++] = GetHexValue(unitKeyBytes[byteIter] % 16);
            byteIter++;
            result[resultIter++] = GetHexValue(unitKeyBytes[byteIter] / 16);
            result[resultIter++] = GetHexValue(unitKeyBytes[byteIter] % 16);
            byteIter++;
            result[resultIter++] = GetHexValue(unitKeyBytes[byteIter] / 16);
            result[resultIter++] = GetHexValue(unitKeyBytes[byteIter] % 16);
            byteIter++;
            result[resultIter++] = GetHexValue(unitKeyBytes[byteIter] / 16);
            result[resultIter++] = GetHexValue(unitKeyBytes[byteIter] % 16);
            byteIter++;
            result[resultIter++] = GetHexValue(unitKeyBytes[byteIter] / 16);
            result[resultIter++] = GetHexValue(unitKeyBytes[byteIter] % 16);
            byteIter++;
            result[resultIter++] = GetHexValue(unitKeyBytes[byteIter] / 16);
            result[resultIter++] = GetHexValue(unitKeyBytes[byteIter] % 16);
            byteIter++;
            result[resultIter++] = GetHexValue(unitKeyBytes[byteIter] / 16);
            result[resultIter++] = GetHexValue(unitKeyBytes[byteIter] % 16);
            byteIter++;
            result[resultIter++] = GetHexValue(unitKeyBytes[byteIter] / 16);
            // This is the last character, so the index is not advanced.
            result[resultIter] = GetHexValue(unitKeyBytes[byteIter] % 16);

            return new string(result, 0, result.Length);
        }

        private static char GetHexValue(int i)
        {
            // Maps 0 to 9 to '0' to '9' and 10 to 15 to 'A' to 'F', so 11 gives 'B'. Inputs are
            // nibbles from 0 to 15.
            return (char) (i < 10
                               ? i + 48
                               : i - 10 + 65);
        }

        /// <summary>
        /// Определяет, равен ли указанный объект текущему объекту.
        /// </summary>
        /// <param name="o">Объект для сравнения с текущим объектом.</param>
        /// <returns>True, если указанный объект равен текущему объекту; в противном случае — False.</returns>
        public override bool Equals(object o)
        {
            if (!(o is PublicIdentifier)) return false;
            var otherIdentifier = (PublicIdentifier) o;
            return otherIdentifier.metadataKey == this.metadataKey
                   && otherIdentifier.unitKey == this.unitKey;
        }

        /// <summary>
        /// Определяет, равен ли указанный идентификатор текущему объекту.
        /// </summary>
        /// <param name="id">Объект для сравнения с текущим объектом.</param>
        /// <returns>True, если указанный объект равен текущему объекту; в противном случае — False.</returns>
        public bool Equals(PublicIdentifier id)
        {
            return id.metadataKey == this.metadataKey
                   && id.unitKey == this.unitKey;
        }

        /// <summary>
        /// Сравнивает текущий идентификатор с другим.
        /// </summary>
        /// <param name="value">Проверяемый идентификатор.</param>
        /// <returns>A signed number indicating the relative values of this instance and the value parameter.</returns>
        public int CompareTo(object value)
        {
            // Null or any other type throws, so this instance does not rank ahead of null.
            if (!(value is PublicIdentifier)) throw new ArgumentException();
            return this.CompareTo((PublicIdentifier) value);
        }

        /// <summary>
        /// Сравнивает текущий идентификатор с другим.
        /// </summary>
        /// <param name="value">Проверяемый идентификатор.</param>
        /// <returns>A signed number indicating the relative values of this instance and the value parameter.</returns>
        public int CompareTo(PublicIdentifier value)
        {
            // Ordering is signed and by metadataKey first, then by unitKey; it does not follow
            // Guid or string order.
            PublicIdentifier otherIdentifier = value;
            if (this.metadataKey > otherIdentifier.metadataKey)
                return 1;
            if (this.metadataKey < otherIdentifier.metadataKey)
                return -1;
            if (this.unitKey > otherIdentifier.unitKey)
                return 1;
            if (this.unitKey < otherIdentifier.unitKey)
                return -1;
            return 0;
        }

        /// <summary>
        /// Определяет, равны ли два идентификатора.
        /// </summary>
        /// <param name="a">Первый сравниваемый идентификатор.</param>
        /// <param name="b">Второй сравниваемый идентификатор.</param>
        /// <returns>True, если указанные идентификаторы равны; в противном случае — False.</returns>
        public static bool operator ==(PublicIdentifier a, PublicIdentifier b)
        {
            return a.metadataKey == b.metadataKey && a.unitKey == b.unitKey;
        }

        /// <summary>
        /// Определяет, различаются ли два идентификатора.
        /// </summary>
        /// <param name="a">Первый сравниваемый идентификатор.</param>
        /// <param name="b">Второй сравниваемый идентификатор.</param>
        /// <returns>True, если указанные идентификаторы не равны; в противном случае — False.</returns>
        public static bool operator !=(PublicIdentifier a, PublicIdentifier b)
        {
            return a.metadataKey != b.metadataKey
                   || a.unitKey != b.unitKey;
        }

        /// <summary>
        /// Неявно преобразует <see cref="System.Guid"/> в идентификатор.
        /// </summary>
        /// <param name="value">Новый идентификатор.</param>
        public static implicit operator PublicIdentifier(Guid value)
        {
            return new PublicIdentifier(value);
        }

        /// <summary>
        /// Явно преобразует идентификатор в <see cref="System.Guid"/>.
        /// </summary>
        /// <param name="value">Новый идентификатор.</param>
        public static explicit operator Guid(PublicIdentifier value)
        {
            return new Guid(value.ToByteArray());
        }

        /// <summary>
        /// Вычисляет хеш-код.
        /// </summary>
        /// <returns>32-разрядное знаковое целое число хеш-кода для текущего класса.</returns>
        public override int GetHashCode()
        {
            // Shifting left by 32 drops the upper half of metadataKey, so identifiers that differ
            // only there have the same hash.
            return ((this.metadataKey << 32) | this.unitKey).GetHashCode();
        }

        /// <summary>
        /// Переопределяет метод текущего типа.
        /// </summary>
        /// <returns>Строковое представление текущего класса.</returns>
        public override string ToString()
        {
            // The text is the standard Guid form of the same bytes, so it round-trips through
            // Parse.
            return ((Guid)this).ToString();
        }

        /// <summary>
        /// Переопределяет метод текущего типа.
        /// </summary>
        /// <param name="format">Формат строки.</param>
        /// <returns>Строковое представление текущего класса.</returns>
        public string ToString(string format)
        {
            return this.ToString(format, null);
        }

        /// <summary>
        /// Переопределяет метод текущего типа.
        /// </summary>
        /// <param name="format">Формат строки.</param>
        /// <param name="provider">Провайдер информация о текущем потоке.</param>
        /// <returns>Строковое представление текущего класса.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            // "R" for "Raw".
            if (format != null && format[0] == 'R')
                return this.ToRaw();
            // A null format reaches here and gives the default Guid form; an empty string throws
            // on format[0] above.
            return ((Guid)this).ToString(format, provider);
        }

        /// <summary>
        /// Преобразует строковое представление в соответствующий объект <see cref=" PublicIdentifier"/>.
        /// </summary>
        /// <param name="input">Строка для анализа.</param>
        /// <returns>Новый экземпляр, представляющий результат анализа.</returns>
        public static PublicIdentifier Parse(string input)
        {
            return (PublicIdentifier)Guid.Parse(input);
        }

        /// <summary>
        /// Преобразует строковое представление в соответствующий объект <see cref=" PublicIdentifier"/> по указанному формату.
        /// </summary>
        /// <param name="input">Строка для анализа.</param>
        /// <param name="format">Строка формата "N", "D", "B", "P", "X" или None.</param>
        /// <returns>Новый экземпляр, представляющий результат анализа.</returns>
        public static PublicIdentifier ParseExact(string input, string format)
        {
            return (PublicIdentifier)Guid.ParseExact(input, format);
        }

        /// <summary>
        /// Предпринимает попытку преобразовать строковое представление в соответствующий объект <see cref=" PublicIdentifier"/>.
        /// </summary>
        /// <param name="input">Строка для анализа.</param>
        /// <param name="result">Новый экземпляр, представляющий результат анализа, либо Empty в случае неудачи.</param>
        /// <returns>True, если попытка успешно завершена, в противном случае False.</returns>

        public static bool TryParse(string input, out PublicIdentifier result)

        {
            Guid testResult;
            if (Guid.TryParse(input, out testResult))
            {
                result = (PublicIdentifier)testResult;
                return true;
            }
            // On failure the result is Empty, with both keys zero.
            result = Empty;
            return false;
        }

        /// <summary>
        /// Предпринимает попытку преобразовать строковое представление в соответствующий объект <see cref=" PublicIdentifier"/> по указанному формату.
        /// </summary>
        /// <param name="input">Строка для анализа.</param>
        /// <param name="format">Строка формата "N", "D", "B", "P", "X" или None.</param>
        /// <param name="result">Новый экземпляр, представляющий результат анализа, либо Empty в случае неудачи.</param>
        /// <returns>True, если попытка успешно завершена, в противном случае False.</returns>

        public static bool TryParseExact(string input, string format, out PublicIdentifier result)

        {
            Guid testResult;
            if (Guid.TryParseExact(input, format, out testResult))
            {
                result = (PublicIdentifier)testResult;
                return true;
            }
            result = Empty;
            return false;
        }
    }
}
