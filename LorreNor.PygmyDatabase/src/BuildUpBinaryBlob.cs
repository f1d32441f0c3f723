using System;
using System.IO;
using System.Text;

namespace LorreNor.PygmyDatabase
{
    /// <summary>
    /// Типизированное представление объекта BUBBLOB.
    /// </summary>
    public class BuildUpBinaryBlob : BinaryBlob
    {
        /// <summary>Массив байтов с содержимым объекта <see cref="BuildUpBinaryBlob"/>.</summary>
        readonly byte[] data;

        /// <summary>
        /// Id and Position start as NotInitialized. UpdateId and UpdatePosition each accept exactly
        /// one assignment after that.
        /// </summary>
        private BuildUpBinaryBlob(byte[] data, int size)
        {
            Id = NotInitialized;
            this.data = data;
            Size = size;
            Position = NotInitialized;
        }

        /// <summary>
        /// Идентификатор блоба. Не применимо для блобов NULL и EMPTY.
        /// </summary>
        public int Id { get; protected set; }

        /// <summary>Создаёт объект содержащий значение NULL.</summary>
        public static BinaryBlob CreateNullBlob()
        {
            // A NULL blob still holds a non-null empty array, so GetBytes and OpenReader do not
            // fail. IsNull is told apart from empty only by Size being -1.
            return new BuildUpBinaryBlob(ZeroBytes, NullSize);
        }

        /// <summary>Создаёт объект содержащий значение EMPTY.</summary>
        public static BinaryBlob CreateEmptyBlob()
        {
            return new BuildUpBinaryBlob(ZeroBytes, EmptySize);
        }

        /// <summary>Создаёт объект из массива байт.</summary>
        /// <param name="data">Массив байтов. Для 'null' создаётся блоб со значением NULL.</param>
        public static BinaryBlob CreateDataBlob(byte[] data)
        {
            // A null array gives a NULL blob and a zero-length array gives an EMPTY blob. Only a
            // non-empty array is kept, and it is held by reference.
            if (data == null) return CreateNullBlob();
            if (data.Length == EmptySize) return CreateEmptyBlob();
            return new BuildUpBinaryBlob(data, data.Length);
        }

        /// <summary>Создаёт объект из строки.</summary>
        /// <param name="data">Строка. Для 'null' создаётся блоб со значением NULL.</param>
        public static BinaryBlob CreateDataBlob(string data)
        {
            // An empty string gives an EMPTY blob with no preamble. Any non-empty string is stored
            // with the UTF-8 preamble in front.
            if (data == null) return CreateNullBlob();
            if (data.Length == EmptySize) return CreateEmptyBlob();
            var bytes = ToBytes(data);
            return new BuildUpBinaryBlob(bytes, bytes.Length);
        }

        internal static byte[] ToBytes(string data)
        {
            // The UTF-8 preamble is 3 bytes. So "ab" becomes 3 + 2 = 5 bytes, and Size counts the
            // preamble.
            byte[] preamble = Encoding.UTF8.GetPreamble();
            byte[] bytes = new byte[preamble.Length + Encoding.UTF8.GetByteCount(data)];
            for (int i = 0; i < preamble.Length; ++i)
            {
                bytes[i] = preamble[i];
            }

            Encoding.UTF8.GetBytes(data, 0, data.Length, bytes, preamble.Length);

            return bytes;
        }

        /// <summary>Идентификатор данных. Идентификатор можно установить лишь один раз.</summary>
        public void UpdateId(int id)
        {
            // A second call with any value throws, even with the same id.
            if (Id != NotInitialized)
                throw new PigmyDatabaseException("Данный бинарный блоб уже был занесен в хранилище. Повторное занесение блоба в хранилище запрещено.");

            Id = id;
        }

        /// <summary>Устанавливает смещение блоба относительно файла данных базы.</summary>
        /// <param name="position">Смещение относительно файла данных базы.</param>
        public void UpdatePosition(long position)
        {
            if (Position != NotInitialized)
                throw new PigmyDatabaseException("Данный бинарный блоб уже был сохранен в хранилище. Повторное сохранение блоба в хранилище запрещено.");

            Position = position;
        }

        /// <summary>Возвращает данные блоба в виде массива байт.</summary>
        public override Byte[] GetBytes()
        {
            return data;
        }

        /// <summary>Возвращает поток для чтения блоба.</summary>
        public override Stream OpenReader()
        {
            // The stream wraps the same array without copying it and is opened read-only.
            return new MemoryStream(data, false);
        }
    }
}
