using System;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;

namespace Zenmeza.Communication.EzCom.NamedPipe
{
    /// <summary>
    /// Реализует транспортный провайдер коммуникационного взаимодействия по средствам именованных каналов для EzCom Interface Server Classic адаптера.
    /// </summary>
    public sealed class NamedPipeServerClassicProvider : IServerClassicTransportProvider, IDisposable
    {
        /// <summary>
        /// Наименование именованного канала, имеющее следующий вид:
        /// <list type="table">
        ///     <listheader>
        ///         <description>Состав данных в наименовании именованного канала</description>
        ///     </listheader>
        ///     <item>[базовое прикладное имя именованного канала].[имя канала запроса].[ключевое слово экземпляра],</item>
        ///     <item>* где ключевое слово экземпляра - прикладное имя серверного экземпляра, по умолчанию 0.</item>
        /// </list>
        /// </summary>
        private readonly string pipeName;
        /// <summary>
        /// Количество экземпляров серверных именованных каналов.
        /// </summary>
        private readonly int numberOfServerInstances;
        /// <summary>
        /// Максимальное количество экземпляров серверных именованных каналов.
        /// </summary>
        private readonly int maxNumberOfServerInstances;

        /// <summary>
        /// Серверные экземпляры именованных каналов.
        /// </summary>
        private ServerInstance[] serverInstances;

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
        public NamedPipeServerClassicProvider(string pipeName, int numberOfServerInstances, int maxNumberOfServerInstances)
        {
            // Requires 1 <= numberOfServerInstances <= maxNumberOfServerInstances; for example 3
            // and 10 pass, while 0 or 5 and 4 throw.
            if (numberOfServerInstances < 1) throw new ArgumentOutOfRangeException(nameof(numberOfServerInstances), "Количество экземпляров серверных именованных каналов должно быть положительным.");
            if (maxNumberOfServerInstances < numberOfServerInstances) throw new ArgumentOutOfRangeException(nameof(numberOfServerInstances), "Количество экземпляров серверных именованных каналов должно быть меньше или равно максимальному количеству.");

            this.pipeName = pipeName;
            this.numberOfServerInstances = numberOfServerInstances;
            this.maxNumberOfServerInstances = maxNumberOfServerInstances;
        }

        /// <summary>
        /// Выполняет инициализацию транспортного провайдера коммуникационного взаимодействия со сржиданием сервиса, выполняющего вызов принимаемого метода.
        /// </summary>
        /// <param name="pInvoker">
        /// Сервис, выполняющий вызов принимаемого метода.
        /// Сервис должен полностью реализовывать контракт интерфейса запрошенного EzCom Interface Server Classic адаптера.
        /// </param>
        public void Initialize(IClassicServiceInvoker pInvoker)
        {
            if (pInvoker == null) throw new ArgumentNullException(nameof(pInvoker));

            // Every instance uses the same pipe name, so the OS serves several concurrent clients
            // on that name up to maxNumberOfServerInstances.
            serverInstances = new ServerInstance[numberOfServerInstances];
            for (var i = 0; i < numberOfServerInstances; i++) serverInstances[i] = new ServerInstance(pipeName, maxNumberOfServerInstances, pInvoker);
        }

        /// <summary>
        /// Запускает приём и обработку входящих сообщений от EzCom Interface Client.
        /// </summary>
        public void Start()
        {
            // Start, Stop and Dispose go through serverInstances, which only Initialize creates,
            // so Initialize must be called first.
            for (int i = 0, n = serverInstances.Length; i < n; i++) serverInstances[i].Start();
        }

        /// <summary>
        /// Выполняет остановку приёма и обработки входящих сообщений от EzCom Interface Client.
        /// </summary>
        public void Stop()
        {
            for (int i = 0, n = serverInstances.Length; i < n; i++) serverInstances[i].Stop();
        }

        /// <summary>
        /// Освобождает неуправляемые ресурсы.
        /// </summary>
        public void Dispose()
        {
            for (int i = 0, n = serverInstances.Length; i < n; i++) serverInstances[i].Dispose();
        }

        /// <summary>
        /// Представляет экземпляр именованного канала для приёма и обработки входящих сообщений.
        /// </summary>
        private sealed class ServerInstance : ServerInstanceBase
        {
            /// <summary>
            /// Возвращает сервис, выполняющий вызов принимаемых методов.
            /// </summary>
            private readonly IClassicServiceInvoker invoker;

            /// <summary>
            /// Инициализирует новый экземпляр класса.
            /// </summary>
            public ServerInstance(string pipeName, int maxServerInstances, IClassicServiceInvoker invoker)
                : base(pipeName, maxServerInstances)
            {
                this.invoker = invoker;
            }

            /// <summary>
            /// Выполняет действия по обработке подключения клиента.
            /// </summary>
            /// <param name="stream">Именованный канал, в котором проявилось подключение клиента.</param>
            [DebuggerStepThrough]
            protected override void OnClientConnected(NamedPipeServerStream stream)
            {
                try
                {
                    MethodInvokeRequestMessage request;
                    // One request is read per connection, then one result is written back on the
                    // same pipe.
                    using (var chunkReader = new ChunkedReadStream(stream))
                    using (var binaryReader = new BinaryReader(chunkReader))
                    {
                        request = MethodInvokeRequestMessage.Read(binaryReader);
                    }

                    MethodInvokeResult result;
                    try
                    {
                        // An exception from the invoker becomes an error result, so the client
                        // always gets a reply instead of a dropped pipe.
                        result = invoker.Invoke(request.ToRequest());
                    }
                    catch (Exception e)
                    {
                        result = MethodInvokeResult.Error(MethodInvokeResultCode.InfrastructureException, $"Exception of type [{e.GetType().FullName}] with message [{e.Message}] intercepted by transport provider.");
                    }

                    var resultMessage = MethodInvokeResultMessage.FromResult(result);
                    // A 16384-byte buffer is allocated for each reply; the writer is disposed
                    // before the drain so all chunks are flushed first.
                    using (var chunkWriter = new ChunkedWriteStream(stream, new byte[16384]))
                    using (var binaryWriter = new BinaryWriter(chunkWriter))
                    {
                        resultMessage.Write(binaryWriter);
                    }
                    // Waits until the client has read the reply, so recreating the pipe below does
                    // not cut off unread data.
                    stream.WaitForPipeDrain();
                }
                catch
                {
                    // Ошибки обмена данными с клиентом игнорируются; канал воссоздаётся ниже.
                }
                finally
                {
                    // Always runs, so after each call, whether it succeeded or failed, the pipe is
                    // replaced and can take the next client.
                    RecreateIfNeeded(stream);
                }
            }
        }

    }
}
