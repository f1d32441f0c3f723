using System;
using System.IO;

namespace LorreNor.PygmyDatabase
{
    /// <summary>
    /// Описывает структуру объекта, которым Pygmy Database будет оперировать как с бинарными данными произвольного размера.
    /// </summary>
    public abstract class BinaryBlob
    {
        /// <summary>
        /// Идентификатор, который всегда присваивается блобу при его создании.
        /// </summary>
        protected const int NotInitialized = -1;

        /// <summary>
        /// Значение размера, которое является признаком NULL.
        /// </summary>
        public const int NullSize = -1;

        /// <summary>
        /// Число, которое присваивается блобу при размере 0.
        /// </summary>
        public const int EmptySize = 0;

        /// <summary>
        /// Возвращает действительную длину блоба.
        /// </summary>
        public int Size { get; protected set; }

        /// <summary>
        /// Возвращает true, если значение равно null.
        /// Это свойство проверяет размер для определения пустого значения.
        /// </summary>
        public bool IsNull { get { return Size == NullSize; } }

        /// <summary>
        /// Возвращает true, если размер равен нулю.
        /// Это свойство проверяет размер для определения пустого значения.
        /// </summary>
        public bool IsEmpty { get { return Size == EmptySize; } }

        /// <summary>
        /// Возвращает true, если значение равно null или имеет размер ноль.
        /// Это шорткат для IsNull || IsEmpty.
        /// </summary>
        public bool IsNullOrEmpty { get { return Size == NullSize || Size == EmptySize; } }

        /// <summary>
        /// Возвращает смещение в байтах относительно файла с данными базы данных, 
        /// где первый байт хранения.
        /// </summary>
        public long Position { get; protected set; }

        /// <summary>
        /// Size and Position are set only by derived classes through their protected setters.
        /// </summary>
        protected BinaryBlob()
        {
        }

        /// <summary>
        /// Возвращает данные блоба в виде массива байт.
        /// Данный метод является общим для обоих способов хранения блобов.
        /// </summary>
        public abstract Byte[] GetBytes();

        /// <summary>Возвращает поток для чтения блоба.</summary>
        public abstract Stream OpenReader();

        /// <summary>
        /// ZeroBytes is one shared empty array for NULL and EMPTY blobs. It must never be written
        /// into, because every such blob returns the same instance.
        /// </summary>
        internal static byte[] ZeroBytes = new byte[0];
    }
}
