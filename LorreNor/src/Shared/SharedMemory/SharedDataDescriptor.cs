using System;

namespace LorreNor.Shared.SharedMemory
{
    /// <summary>
    /// Header for one block of shared memory; a block with isActual false is free.
    /// </summary>
    public struct DataDescriptor
    {
        //isActual = true    : данные есть
        // isActual = false   : данных нет, свободный блок
        public bool isActual;
        //id - идентификатор
        public Guid id;
        //Version - версия (для синхронизации)
        public ulong Version;
        //Priority - приоритет
        public int Priority;
        //Published - момент времени, когда издатель опубликовал данные
        public DateTime Published;
        /// <summary>
        /// Compared as a Guid value; Empty sets it to Guid.Empty.
        /// </summary>
        public Guid crc;
        //Size - длина данных
        public long Size;

        /// <summary>
        /// Descriptor for a free block. It leaves id as Guid.Empty because it is never assigned.
        /// </summary>
        public static readonly DataDescriptor Empty = new DataDescriptor()
        {
            isActual = false,
            Priority = 0,
            Version = 0,
            Published = DateTime.MinValue,
            crc = Guid.Empty,
            Size = 0
        };
    }

    public struct PublisherDescriptor
    {
        //PublisherId - идентификатор издателя
        public Guid PublisherId;
        //Priority - приоритет
        public int Priority;
        /// <summary>
        /// Moment the publisher's lease runs out.
        /// </summary>
        public DateTime EndLease;

        public override string ToString()
        {
            // Only the id and priority appear, e.g. "<guid>:5"; EndLease is left out.
            return $"{PublisherId}:{Priority}";
        }
    }
}
