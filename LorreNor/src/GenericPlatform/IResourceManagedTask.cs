using System;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Интерфейс задачи использования ресурса.
    /// </summary>
    /// <typeparam name="TContext">Тип параметра контекста.</typeparam>
    public interface IResourceManagedTask<out TContext>
        : IDisposable
    {
        /// <summary>
        /// Контекст.
        /// </summary>
        TContext Context { get; }

        /// <summary>Индекс входа.</summary>
        long EntryIndex { get; }

        /// <summary>Индекс выхода.</summary>
        long ExitIndex { get; }

        /// <summary>
        /// Признак использования задачи.
        /// </summary>
        bool IsDisposed { get; }

        /// <summary>
        /// Признак отмены работы задачи.
        /// </summary>
        bool IsCanceled { get; }

        /// <summary>
        /// Признак неуспешного её выполнения по таймоуту.
        /// </summary>
        bool IsTimeout { get; }

        /// <summary>Время ожидания.</summary>
        long WaitTime { get; }

        /// <summary>
        /// Ожидать без ограничения по времени исполнения задачи.
        /// </summary>
        /// <returns>
        /// Выполнить ли отмену задачи по таймоуту.
        /// </returns>
        bool Wait();

        /// <summary>
        /// Ожидать с ограничением по времени исполнения задачи.
        /// </summary>
        /// <returns>
        /// Выполнить ли отмену задачи по таймоуту.
        /// </returns>
        bool Wait(int timeout);
    }
}
