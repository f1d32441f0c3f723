using System;
using System.IO.Pipes;

namespace Zenmeza.Communication.EzCom.NamedPipe
{
    /// <summary>
    /// Представляет базовый экземпляр именованного канала для приёма и обработки входящих сообщений.
    /// </summary>
    internal abstract class ServerInstanceBase : IDisposable
    {
        /// <summary>
        /// Возвращает сообщение об исключении при обращении к разрушенному объекту.
        /// </summary>
        public const string ObjectDisposedExceptionMessage = "Серверный экземпляр именованного канала уже разрушен.";
        /// <summary>
        /// Возвращает сообщение об исключении при обращении к объекту после его остановки.
        /// </summary>
        public const string ProviderStoppedExceptionMessage = "Серверный экземпляр именованного канала остановлен.";

        /// <summary>
        /// Возвращает серверный именованный канал.
        /// </summary>
        private NamedPipeServerStream stream;
        /// <summary>
        /// Возвращает наименование именованного канала.
        /// </summary>
        private readonly string pipeName;
        /// <summary>
        /// Возвращает максимальное количество экземпляров серверных именованных каналов. Не больше 255.
        /// </summary>
        private readonly int maxServerInstances;
        /// <summary>
        /// Флаг произведённой остановки.
        /// </summary>
        private volatile bool isStopped;
        /// <summary>
        /// Флаг выполненного разрушения.
        /// </summary>
        private volatile bool isDisposed;

        /// <summary>
        /// Блокировщик, обеспечивающий свойства экземпляра при многопоточности.
        /// </summary>
        private readonly object locker = new();

        /// <summary>
        /// Выполняет действия по обработке подключения клиента.
        /// </summary>
        /// <param name="stream">Именованный канал, в котором проявилось подключение клиента.</param>
        protected abstract void OnClientConnected(NamedPipeServerStream stream);

        /// <summary>
        /// Инициализирует новый экземпляр класса.
        /// </summary>
        /// <param name="pipeName">Имя именованного канала.</param>
        /// <param name="maxServerInstances">Максимальное количество экземпляров серверных именованных каналов. Не больше 255.</param>
        protected ServerInstanceBase(string pipeName, int maxServerInstances)
        {
            this.pipeName = pipeName;
            this.maxServerInstances = maxServerInstances;
            this.isStopped = true;
        }

        /// <summary>
        /// Выполняет запуск экземпляра канала.
        /// </summary>
        public void Start()
        {
            if (isDisposed) throw new ObjectDisposedException(ObjectDisposedExceptionMessage);

            // Start is a no-op when already running; isStopped is cleared only after the pipe is
            // waiting for a connection.
            if (!isStopped) return;

            lock (locker)
            {
                if (isDisposed) throw new ObjectDisposedException(ObjectDisposedExceptionMessage);
                if (!isStopped) return;

                try
                {
                    stream = CreateNewStream();
                    stream.BeginWaitForConnection(OnClientConnectedRaw, stream);
                }
                catch (Exception e)
                {
                    // On a failed start the partial pipe is released and the instance stays
                    // stopped.
                    stream.SafeDispose();
                    stream = null;
                    throw new InvalidOperationException("Не удалось выполнить запуск серверного экземпляра именованного канала.", e);
                }

                isStopped = false;
            }
        }

        /// <summary>
        /// Выполняет останов экземпляра канала.
        /// </summary>
        public void Stop()
        {
            if (isDisposed) throw new ObjectDisposedException(ObjectDisposedExceptionMessage);

            if (isStopped) return;

            lock (locker)
            {
                if (isDisposed) throw new ObjectDisposedException(ObjectDisposedExceptionMessage);

                if (isStopped) return;
                isStopped = true;

                // Disposing the stream cancels a pending wait-for-connection; the callback then
                // sees isStopped and does not recreate the pipe.
                stream.SafeDispose();
                stream = null;
            }
        }

        /// <summary>
        /// Возвращает текущий именованный канал любому потоку.
        /// </summary>
        /// <returns>Возвращает текущий именованный канал.</returns>
        public NamedPipeServerStream GetStream()
        {
            if (isStopped || isDisposed) return null;
            lock (locker)
            {
                if (isStopped || isDisposed) return null;
                // The caller may get a pipe that is replaced right after the lock is released;
                // writes to it must tolerate failure.
                return stream;
            }
        }

        /// <summary>
        /// Освобождает неуправляемые ресурсы.
        /// </summary>
        public void Dispose()
        {
            if (isDisposed) return;

            NamedPipeServerStream streamToDispose;
            lock (locker)
            {
                if (isDisposed) return;
                isDisposed = true;

                // The stream is disposed outside the lock so callbacks that take the lock during
                // disposal are not blocked.
                streamToDispose = stream;
                stream = null;
            }
            streamToDispose.SafeDispose();
        }

        /// <summary>
        /// Выполняет создание нового серверного именованного канала.
        /// </summary>
        /// <returns>Возвращает серверный именованный канал.</returns>
        private NamedPipeServerStream CreateNewStream()
        {
            // In and out buffer sizes are 0 and the mode is byte, so message framing depends
            // entirely on the chunked streams.
            return new NamedPipeServerStream(
                    pipeName, PipeDirection.InOut, maxServerInstances, PipeTransmissionMode.Byte, PipeOptions.Asynchronous, 0, 0)
            {
                ReadMode = PipeTransmissionMode.Byte,
            };
        }

        /// <summary>
        /// Обрабатывает подключения клиентов к серверному каналу.
        /// </summary>
        /// <param name="ar">Результат асинхронной операции.</param>
        private void OnClientConnectedRaw(IAsyncResult ar)
        {
            var stream = (NamedPipeServerStream)ar.AsyncState;
            try
            {
                stream.EndWaitForConnection(ar);
                OnClientConnected(stream);
            }
            catch
            {
                // Any failure while waiting or handling, including a pipe disposed by Stop, comes
                // here; RecreateIfNeeded ignores it when stopped.
                RecreateIfNeeded(stream);
            }
        }

        /// <summary>
        /// Воссоздаёт серверный именованный канал.
        /// </summary>
        /// <param name="anticipatedStream">
        /// Текущий серверный именованный канал до операции обмена данными.
        /// После операции с обменом данными при исключении канала этот канал может быть заменён в текущем значении, что следует оставить нетронутым.
        /// </param>
        public void RecreateIfNeeded(NamedPipeServerStream anticipatedStream)
        {
            // Only the pipe that is still current is replaced, so a late callback for an old pipe
            // cannot dispose its newer replacement.
            if (isDisposed || isStopped || stream != anticipatedStream) return;
            lock (locker)
            {
                if (isDisposed || isStopped || stream != anticipatedStream) return;

                anticipatedStream.SafeDispose();

                try
                {
                    stream = CreateNewStream();
                    stream.BeginWaitForConnection(OnClientConnectedRaw, stream);
                }
                catch
                {
                    // If recreation fails the instance is left with no pipe and takes no more
                    // clients until the next Stop and Start.
                    stream.SafeDispose();
                    stream = null;
                }
            }
        }
    }
}
