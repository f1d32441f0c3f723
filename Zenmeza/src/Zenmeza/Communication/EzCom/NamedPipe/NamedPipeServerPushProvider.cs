using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Threading;

namespace Zenmeza.Communication.EzCom.NamedPipe
{
    /// <summary>
    /// Реализует транспортный провайдер коммуникационного взаимодействия по средствам именованных каналов для EzCom Interface Push Server адаптера.
    /// </summary>
    public sealed class NamedPipeServerPushProvider : IServerPushTransportProvider, IPushServiceInvoker, IDisposable
    {
        /// <summary>
        /// Серверные экземпляры именованных каналов.
        /// </summary>
        private readonly ServerInstance[] serverInstances;

        /// <summary>
        /// Очередь необработанных запросов для отправки.
        /// </summary>
        private ConcurrentQueue<MethodInvokeRequest> requestsQueue;
        /// <summary>
        /// Поток обработки запросов для отправки.
        /// </summary>
        private Thread processThread;
        /// <summary>
        /// Событие досрочной остановки функционирования.
        /// </summary>
        private readonly ManualResetEventSlim stopEvent;
        /// <summary>
        /// Событие возможности обработки сообщений.
        /// </summary>
        private readonly ManualResetEventSlim processEvent;
        /// <summary>
        /// Массив событий ManualResetEvent, для которых выполняется ожидание.
        /// </summary>
        private readonly WaitHandle[] handles;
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
        /// Инициализирует новый экземпляр класса.
        /// </summary>
        /// <param name="pipeName">
        /// Наименование именованного канала, имеющее следующий вид:
        /// <list type="table">
        ///     <listheader>
        ///         <description>Состав данных в наименовании именованного канала</description>
        ///     </listheader>
        ///     <item>[базовое прикладное имя именованного канала].[имя канала запроса].[ключевое слово экземпляра],</item>
        ///     <item>* где ключевое слово экземпляра - прикладное имя серверного экземпляра, по умолчанию 0.</item>
        /// </list>
        /// </param>
        /// <param name="numberOfServerInstances">Количество экземпляров серверных именованных каналов.</param>
        /// <param name="maxNumberOfServerInstances">
        /// Максимальное количество экземпляров серверных именованных каналов.
        /// Может отличаться от операционной системы к операционной системе,
        ///     например: в ранних операционных системах Windows этот параметр был ограничен числом 10.
        /// </param>
        /// <exception cref="ArgumentOutOfRangeException"></exception>
        public NamedPipeServerPushProvider(string pipeName, int numberOfServerInstances, int maxNumberOfServerInstances)
        {
            if (numberOfServerInstances < 1) throw new ArgumentOutOfRangeException(nameof(numberOfServerInstances), "Количество экземпляров серверных именованных каналов должно быть положительным.");
            if (maxNumberOfServerInstances < numberOfServerInstances) throw new ArgumentOutOfRangeException(nameof(numberOfServerInstances), "Количество экземпляров серверных именованных каналов должно быть меньше или равно максимальному количеству.");

            serverInstances = new ServerInstance[numberOfServerInstances];
            for (int i = 0; i < numberOfServerInstances; i++) serverInstances[i] = new ServerInstance(pipeName, maxNumberOfServerInstances);

            this.isStopped = true;
            this.stopEvent = new ManualResetEventSlim(false);
            this.processEvent = new ManualResetEventSlim(false);
            this.handles = new[] { stopEvent.WaitHandle, processEvent.WaitHandle };
        }

        /// <summary>
        /// Представляет обработчик запрошенного метода в подключённой ServiceHost службе,
        /// например: вызов метода службы из транспортного уровня.
        /// Допустимо в однонаправленном канале коммуникационного взаимодействия для клиентских адаптеров в реализации нескольких подключений (интерфейсов).
        /// </summary>
        /// <param name="request">Данные запроса вызова метода, которые должны быть декодированы в реагирующей стороне.</param>
        public void Invoke(MethodInvokeRequest request)
        {
            // The queue is read once into a local; before the first Start it is null and pushes
            // are silently dropped.
            var currentQueue = requestsQueue;
            if (currentQueue == null) return;

            currentQueue.Enqueue(request);
            // The request is enqueued before the event is set, so the process thread never wakes
            // to an empty queue for it.
            processEvent.Set();
        }

        /// <summary>
        /// Выполняет запуск транспортного провайдера и подключенных в нём объектов работы с коммуникационным взаимодействием.
        /// </summary>
        public void Start()
        {
            if (isDisposed) throw new ObjectDisposedException(NamedPipeProviderHelpers.ObjectDisposedExceptionMessage);

            if (!isStopped) return;

            lock (locker)
            {
                if (isDisposed) throw new ObjectDisposedException(NamedPipeProviderHelpers.ObjectDisposedExceptionMessage);

                if (!isStopped) return;
                isStopped = false;

                int n = serverInstances.Length;

                // Сначала выполняется запуск серверных экземпляров именованных каналов, чтобы быть в состоянии принять сообщений по Push до запуска потока их обработки;
                //     по этой причине запрошенная остановка серверных экземпляров именованных каналов может оказаться преждевременной и сообщение может быть отброшено.
                for (int i = 0; i < n; i++) serverInstances[i].Start();

                // Следом выполняется запуск потока обработки подключения серверов именованных каналов, так как они уже находятся в режиме обработки запроса.
                processThread = new Thread(ProcessThreadBody);  // New instance needed because can't restart Thread instance.

                stopEvent.Reset();
                processEvent.Reset();
                // A fresh queue on each Start drops anything left over from the previous run.
                requestsQueue = new();

                processThread.Start();
            }
        }

        /// <summary>
        /// Выполняет останов транспортного провайдера и подключенных в нём объектов работы с коммуникационным взаимодействием.
        /// </summary>
        public void Stop()
        {
            if (isDisposed) throw new ObjectDisposedException(NamedPipeProviderHelpers.ObjectDisposedExceptionMessage);

            if (isStopped) return;

            lock (locker)
            {
                if (isDisposed) throw new ObjectDisposedException(NamedPipeProviderHelpers.ObjectDisposedExceptionMessage);

                if (isStopped) return;
                isStopped = true;

                stopEvent.Set();
                // Join before stopping the instances, so no write is in progress on a pipe that is
                // being disposed.
                processThread?.Join();      // Поток перестаёт отправлять запросы клиентам до вызова метода отключения серверов именованных каналов.

                int n = serverInstances.Length;
                for (int i = 0; i < n; i++) serverInstances[i].Stop();
            }
        }

        /// <summary>
        /// Освобождает неуправляемые ресурсы.
        /// </summary>
        public void Dispose()
        {
            if (isDisposed) return;

            lock (locker)
            {
                if (isDisposed) return;
                isDisposed = true;

                stopEvent.Set();
                processThread?.Join();      // Поток перестаёт отправлять запросы клиентам до вызова метода разрушения серверов именованных каналов.

                int n = serverInstances.Length;
                for (int i = 0; i < n; i++) serverInstances[i].Dispose();
            }
        }

        /// <summary>
        /// Выполняет действия по процессу передачи входящих сообщений.
        /// </summary>
        [DebuggerStepThrough]
        private void ProcessThreadBody()
        {
            int n = serverInstances.Length;
            while (true)
            {
                // Index 0 is stopEvent; stop wins over pending sends and leaves queued requests
                // unsent.
                if (WaitHandle.WaitAny(handles) == 0) return;

                processEvent.Reset();
                while (requestsQueue.TryDequeue(out var request))
                {
                    // Each request is serialized once and the same message is written to every
                    // connected client.
                    var message = MethodInvokeRequestMessage.FromRequest(request);

                    for (int i = 0; i < n; i++)
                    {
                        var instance = serverInstances[i];
                        if (instance == null) continue;

                        var stream = instance.GetStream();
                        if (stream == null) continue;           // Минимальный риск NullReferenceException.
                        // Instances with no connected client are skipped, so a push reaches only
                        // clients connected at that moment.
                        if (!stream.IsConnected || !stream.CanWrite) continue;
                        try
                        {
                            // ReusableBuffer is shared by all writes; this is only sound because
                            // the single process thread is the only writer.
                            using var chunkWriter = new ChunkedWriteStream(stream, ReusableBuffer);
                            using var binaryWriter = new BinaryWriter(chunkWriter);
                            message.Write(binaryWriter);
                        }
                        catch
                        {
                            // Ошибка записи означает разрыв соединения с клиентом; канал воссоздаётся.
                            instance.RecreateIfNeeded(stream);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Переиспользуемый буфер, ради производительности.
        /// </summary>
        public readonly byte[] ReusableBuffer = new byte[8192];

        /// <summary>
        /// Представляет экземпляр именованного канала для приёма и обработки входящих сообщений.
        /// </summary>
        private sealed class ServerInstance : ServerInstanceBase
        {
            /// <summary>
            /// Инициализирует новый экземпляр класса.
            /// </summary>
            public ServerInstance(string pipeName, int maxServerInstances)
                : base(pipeName, maxServerInstances)
            {
            }

            /// <summary>
            /// Выполняет действия по обработке подключения клиента.
            /// </summary>
            /// <param name="stream">Именованный канал, в котором проявилось подключение клиента.</param>
            protected override void OnClientConnected(NamedPipeServerStream stream)
            {
                // A one-byte read completes only when the client disconnects or the pipe breaks,
                // so its completion signals that the pipe should be recreated.
                stream.BeginRead(DummyBuffer, 0, 1, OnReadAvailable, stream);
            }

            /// <summary>
            /// Обрабатывает проявившиеся изменения на стороне подключения (Push клиента) с именованным каналом.
            /// </summary>
            /// <param name="ar">Результат асинхронной операции.</param>
            private void OnReadAvailable(IAsyncResult ar)
            {
                var stream = (NamedPipeServerStream)ar.AsyncState;
                try
                {
                    stream.EndRead(ar);
                }
                catch
                {
                    // Завершение чтения означает отключение клиента или остановку канала; исключение игнорируется.
                }
                finally
                {
                    // Runs on both normal and failed completion so the instance always offers a
                    // new pipe after a client leaves.
                    RecreateIfNeeded(stream);
                }
            }

            /// <summary>
            /// Буфер в один байт; нечего читать, так как клиенту нечего отправлять.
            /// </summary>
            private static readonly byte[] DummyBuffer = new byte[1];

        }
    }
}
