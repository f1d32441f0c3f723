using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Threading;

namespace Zenmeza.Communication.EzCom.NamedPipe
{
    /// <summary>
    /// Реализует транспортный провайдер коммуникационного взаимодействия по средствам именованных каналов для EzCom Interface Push Client адаптера.
    /// </summary>
    public sealed class NamedPipeClientPushProvider : IClientPushTransportProvider, IDisposable
    {
        /// <summary>
        /// Наименование компьютера, на котором зарегистрирован именованный канал.
        /// </summary>
        private readonly string serverName;
        /// <summary>
        /// Наименование именованного канала.
        /// </summary>
        private readonly string pipeName;
        /// <summary>
        /// Продолжительность ожидания подключения к именованному каналу в миллисекундах.
        /// </summary>
        private readonly int connectTimeoutMs;
        /// <summary>
        /// Продолжительность ожидания следующей попытки подключения к именованному каналу в миллисекундах.
        /// </summary>
        private readonly int connectAttemptMarginMs;

        /// <summary>
        /// Поток ввода данных из именованного канала.
        /// </summary>
        private Thread readThread;
        /// <summary>
        /// Поток обработки входящих данных из именованного канала.
        /// </summary>
        private Thread processThread;
        /// <summary>
        /// Сервис, выполняющий вызов принимаемых методов.
        /// </summary>
        private IPushServiceInvoker invoker;
        /// <summary>
        /// Клиентский именованный канал для получения Push событий от EzCom Interface Server.
        /// </summary>
        private NamedPipeClientStream stream;
        /// <summary>
        /// Очередь необработанных сообщений.
        /// </summary>
        private readonly ConcurrentQueue<MethodInvokeRequestMessage> messageQueue = new();
        /// <summary>
        /// Флаг произведённой остановки.
        /// </summary>
        private volatile bool isStopped;
        /// <summary>
        /// Флаг выполненного разрушения.
        /// </summary>
        private volatile bool isDisposed;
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
        /// Блокировщик, обеспечивающий свойства экземпляра при многопоточности.
        /// </summary>
        private readonly object locker = new();

        /// <summary>
        /// Инициализирует новый экземпляр класса.
        /// </summary>
        /// <param name="serverName">Наименование компьютера, на котором зарегистрирован именованный канал.</param>
        /// <param name="pipeName">Наименование именованного канала.</param>
        /// <param name="connectTimeoutMs">Продолжительность ожидания подключения к именованному каналу в миллисекундах.</param>
        /// <param name="connectAttemptMarginMs">Продолжительность ожидания следующей попытки подключения к именованному каналу в миллисекундах.</param>
        public NamedPipeClientPushProvider(string serverName, string pipeName, int connectTimeoutMs = 0, int connectAttemptMarginMs = 100)
        {
            // Values are stored without validation; connectTimeoutMs of 0 makes each Connect
            // attempt fail at once unless the server pipe is already waiting.
            this.serverName = serverName;
            this.pipeName = pipeName;
            this.connectTimeoutMs = connectTimeoutMs;
            this.connectAttemptMarginMs = connectAttemptMarginMs;

            // The provider starts stopped, so Start is the only way to spawn the read and process
            // threads.
            this.isStopped = true;
            this.stopEvent = new ManualResetEventSlim(false);
            this.processEvent = new ManualResetEventSlim(false);
            // Order matters: WaitAny returns index 0 for stopEvent, and the process loop treats 0
            // as the exit signal, so stop wins when both are set.
            this.handles = new[] { stopEvent.WaitHandle, processEvent.WaitHandle };
        }

        /// <summary>
        /// Выполняет инициализацию со сржиданием сервиса, выполняющего вызов принимаемых методов.
        /// </summary>
        /// <param name="pInvoker">
        /// Сервис, выполняющий вызов принимаемых методов.
        /// Сервис должен полностью реализовывать контракт интерфейса запрошенного EzCom Interface Push Client адаптера.
        /// </param>
        /// <exception cref="Exception"></exception>
        public void Initialize(IPushServiceInvoker pInvoker)
        {
            // The unlocked checks are a fast path; the same checks repeat under the lock so two
            // concurrent callers cannot both assign an invoker.
            if (pInvoker == null) throw new ArgumentNullException(nameof(pInvoker));

            if (invoker != null) throw new InvalidOperationException(NamedPipeProviderHelpers.DuplicateInitializationExceptionMessage);

            if (isDisposed) throw new ObjectDisposedException(NamedPipeProviderHelpers.ObjectDisposedExceptionMessage);

            lock (locker)
            {
                if (isDisposed) throw new ObjectDisposedException(NamedPipeProviderHelpers.ObjectDisposedExceptionMessage);
                if (invoker != null) throw new InvalidOperationException(NamedPipeProviderHelpers.DuplicateInitializationExceptionMessage);
                invoker = pInvoker;
            }
        }

        /// <summary>
        /// Запускает вещание входящих Push сообщений от сервера EzCom Interface Server.
        /// </summary>
        public void Start()
        {
            if (isDisposed) throw new ObjectDisposedException(NamedPipeProviderHelpers.ObjectDisposedExceptionMessage);

            // Calling Start twice is a no-op; the flag is rechecked under the lock before threads
            // are created.
            if (!isStopped) return;

            lock (locker)
            {
                if (isDisposed) throw new ObjectDisposedException(NamedPipeProviderHelpers.ObjectDisposedExceptionMessage);
                if (!isStopped) return;

                // A Thread cannot be restarted, so every Start builds fresh read and process
                // threads.
                readThread = new Thread(ReadThreadBody);
                processThread = new Thread(ProcessThreadBody);
                isStopped = false;
                // stopEvent is reset only after isStopped is cleared and before the threads start,
                // so neither thread sees a stale stop signal from a previous Stop.
                stopEvent.Reset();
                readThread.Start();
                processThread.Start();
            }
        }

        /// <summary>
        /// Выполняет остановку вещания входящих Push сообщений от сервера EzCom Interface Server.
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
                // Setting stopEvent before disposing the stream lets the read loop exit on its
                // next check instead of reconnecting after the stream breaks.
                stopEvent.Set();
                // Disposing the stream unblocks a read or Connect in progress on the read thread,
                // so the Join below can complete.
                stream.SafeDispose();
                readThread?.Join();
                processThread?.Join();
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
                // Same shutdown sequence as Stop: signal, break the stream, then wait for both
                // threads.
                stopEvent.Set();
                stream.SafeDispose();
                readThread?.Join();
                processThread?.Join();
            }
        }

        /// <summary>
        /// Выполняет приём входящих сообщений.
        /// </summary>
        [DebuggerStepThrough]
        private void ReadThreadBody()
        {
            // The stopwatch measures one connect-and-read cycle so the pause before reconnecting
            // can be shortened by time already spent.
            var stopwatch = new Stopwatch();
            while (true)
            {
                stopwatch.Restart();

                try
                {
                    // A new client stream is made on every round; a broken stream is never reused.
                    stream = new(serverName, pipeName, PipeDirection.InOut, PipeOptions.Asynchronous);
                    Thread.MemoryBarrier();
                    if (stopEvent.IsSet) return;
                    stream.Connect(connectTimeoutMs);

                    while (true)
                    {
                        // Each message is read through its own chunked reader, so one message is
                        // consumed per loop pass and the pipe stays open between messages.
                        using (var chunkReader = new ChunkedReadStream(stream))
                        using (var binaryReader = new BinaryReader(chunkReader))
                        {
                            var message = MethodInvokeRequestMessage.Read(binaryReader);
                            messageQueue.Enqueue(message);
                            // The message is queued before processEvent is set, so the process
                            // thread always finds it when it wakes.
                            processEvent.Set();
                        }
                        // Stop is checked only between messages; a read already blocked is ended
                        // by Stop disposing the stream.
                        if (stopEvent.IsSet) return;
                    }
                }
                catch
                {
                    // Игнорируем исключение и переключаемся на следующий круг ожидания подключения.
                    // Действие потока ввода данных прерывается с помощью метода Stop() объекта;
                    //     по этой причине нет необходимости обрабатывать OperationCanceledException специальным образом.
                }
                finally
                {
                    stream.SafeDispose();
                }

                // Cleared so Stop and Dispose do not dispose a stream that has already been
                // closed.
                stream = null;

                // Делается задержка до следующей попытки восстановить подключение к каналу.
                // Одиночное сообщение при общении по данному каналу целиком проходит за время задержки,
                // поэтому сразу после завершения одиночного сообщения состояние канала обнаруживается как отключённое.
                // Поэтому делается задержка после попытки восстановления подключения,
                // например: сообщение полетело по каналу в одну сторону и было обработано за время задержки, таким образом обработка обратного сообщения не начнётся преждевременно.
                var marginToWaitMs = connectAttemptMarginMs - (int)stopwatch.ElapsedMilliseconds;

                // Example: margin 100 ms and a cycle of 30 ms gives a 70 ms wait; a cycle of 150
                // ms gives a negative value and reconnects at once unless stop is set.
                if (marginToWaitMs > 0)
                {
                    // Waiting on stopEvent rather than sleeping lets Stop end the pause early.
                    if (stopEvent.Wait(marginToWaitMs)) return;
                }
                else
                {
                    if (stopEvent.IsSet) return;
                }
            }
        }

        /// <summary>
        /// Выполняет обработку входящих сообщений.
        /// </summary>
        private void ProcessThreadBody()
        {
            while (true)
            {
                // Index 0 is stopEvent, so the thread exits even if messages are still queued.
                if (WaitHandle.WaitAny(handles) == 0) return;

                // Reset happens before draining, so a message enqueued during the drain sets the
                // event again and is picked up on the next pass.
                processEvent.Reset();
                while (messageQueue.TryDequeue(out var message))
                {
                    try
                    {
                        // A failure in one message is swallowed so the rest of the queue still
                        // gets delivered.
                        var request = message.ToRequest();
                        invoker.Invoke(request);
                    }
                    catch
                    {
                        // Исключения обработчика игнорируются, чтобы не прерывать обработку очереди.
                    }
                }
            }
        }

    }
}
