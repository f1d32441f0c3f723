/*
 * Runs a TCP request/response service host and its client side. Get hands a factory a
 * ServiceProxy. Each proxied call becomes a NetServiceRequest, whose GetResponse sends a frame
 * through Exchange. On the serving host, AcceptLoop gives each connection a thread running Serve,
 * and Dispatch finds the published delegate and contract by key, invokes the method and frames the
 * result code, headers and JSON body. NetServiceResponse.GetResult then turns that reply into a
 * value or an exception. The host's dictionaries of services, contracts, subscriptions, pooled and
 * served connections are shared by these threads and the sweep timer. StartAsync must finish
 * before local services can be reached, because the local address is only set there.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Zenmeza.Communication.EzCom;

namespace Zenmeza.Net
{
    /// <summary>Settings of the net communication host; times are in seconds.</summary>
    public sealed class NetCommConfig
    {
        /// <summary>
        /// With 0, the operating system picks a free port and Bind makes a single attempt.
        /// </summary>
        public int Port { get; set; }
        /// <summary>How long an idle connection is kept open.</summary>
        public long ConnectionLifeTime { get; set; }
        /// <summary>DMZ hosts of the reverse proxy; with a ReverseProxyPort the first one is the published address.</summary>
        public string[] ProxiedHosts { get; set; }
        /// <summary>
        /// Used only when above 0 and ProxiedHosts has a first entry.
        /// </summary>
        public int ReverseProxyPort { get; set; }
        /// <summary>When the port is busy, the next free one of Port..Port+99 is taken.</summary>
        public bool UsePortRange { get; set; }
        /// <summary>Period of the sweep that closes idle connections.</summary>
        public int VerifyConnectionsInterval { get; set; }
    }

    /// <summary>Name and version a contract is published under, instead of the ones its publisher gives.</summary>
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class)]
    public sealed class NetCommServiceAttribute : Attribute
    {
        public string Name { get; set; }
        public string Version { get; set; }
    }

    /// <summary>The call a net service serves: the request headers its caller sent.</summary>
    public interface INetCallContext
    {
        IReadOnlyDictionary<string, string> Headers { get; }
    }

    /// <summary>Serves one call of a published service: the instance comes from CreateInstance; the host disposes the invoker after the call.</summary>
    public abstract class NetServiceInvoker<TServiceContract> : IDisposable
    {
        /// <summary>
        /// Set by Dispose; Invoke refuses to run once it is true.
        /// </summary>
        private bool disposed;

        /// <summary>
        /// Called once per Invoke, so each call gets the instance this returns.
        /// </summary>
        protected abstract TServiceContract CreateInstance(INetCallContext callContext);

        /// <summary>
        /// MethodInfo.Invoke wraps anything the method throws in TargetInvocationException, which
        /// Dispatch reports as MethodException.
        /// </summary>
        internal object Invoke(MethodInfo method, object[] arguments, INetCallContext callContext)
        {
            if (disposed) throw new ObjectDisposedException(GetType().Name);
            return method.Invoke(CreateInstance(callContext), arguments);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only sets the flag. Overrides that release resources should still call the base so that
        /// Invoke is blocked.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            disposed = true;
        }
    }

    /// <summary>Headers of a request or a response.</summary>
    public sealed class NetMessage
    {
        /// <summary>
        /// Header names ignore case, so "x-rgb-error" and "X-RGB-Error" are the same key.
        /// </summary>
        public IDictionary<string, string> Headers { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    }

    /// <summary>Client side of a service: builds the requests for its methods.</summary>
    public interface INetServiceProxy
    {
        Task<NetServiceRequest> CreateRequest(MethodInfo method, object[] parameters, CancellationToken token);
    }

    /// <summary>Where a service key lives and how a proxy for its contract is built.</summary>
    public interface INetServiceFactory
    {
        /// <summary>Address (net.tcp://host:port/) of a service not published by this host, or null.</summary>
        string ResolveServiceAddress(string serviceKey);

        TServiceContract CreateProxy<TServiceContract>(INetServiceProxy netServiceProxy);
    }

    /// <summary>
    /// Built by ServiceProxy.CreateRequest. Headers added to Request before GetResponse are sent
    /// with the call.
    /// </summary>
    public sealed class NetServiceRequest
    {
        private readonly NetCommHost host;
        private readonly string key;
        private readonly Uri address;
        private readonly MethodInfo method;
        private readonly object[] parameters;

        internal NetServiceRequest(NetCommHost host, string key, Uri address, MethodInfo method, object[] parameters)
        {
            this.host = host;
            this.key = key;
            this.address = address;
            this.method = method;
            this.parameters = parameters;
        }

        public NetMessage Request { get; } = new NetMessage();

        /// <summary>Sends the request and reads the answer; cancelling closes the connection.</summary>
        public Task<NetServiceResponse> GetResponse(CancellationToken token)
        {
            return Task.Run(() =>
            {
                var frame = NetCommHost.WriteFrame(w =>
                {
                    w.Write(key);
                    // The server matches this text against MethodInfo.ToString of its own
                    // contract's methods, so both sides must produce the same signature, for
                    // example "Int32 Add(Int32, Int32)".
                    w.Write(method.ToString());
                    NetCommHost.WriteHeaders(w, Request.Headers);
                    // A null argument list is sent as an empty JSON array.
                    w.Write(JsonConvert.SerializeObject(parameters ?? new object[0]));
                });
                var reply = host.Exchange(key, address, frame, token);
                using (var reader = new BinaryReader(new MemoryStream(reply), Encoding.UTF8))
                {
                    // Reads in the order Dispatch writes: int result code, headers, then body.
                    var response = new NetServiceResponse((MethodInvokeResultCode)reader.ReadInt32(), method.ReturnType);
                    NetCommHost.ReadHeaders(reader, response.Response.Headers);
                    response.Body = reader.ReadString();
                    return response;
                }
            }, token);
        }
    }

    /// <summary>
    /// Created by GetResponse from the reply frame; holds the result code and the declared return
    /// type of the called method.
    /// </summary>
    public sealed class NetServiceResponse
    {
        private readonly MethodInvokeResultCode code;
        private readonly Type resultType;

        internal NetServiceResponse(MethodInvokeResultCode code, Type resultType)
        {
            this.code = code;
            this.resultType = resultType;
        }

        public NetMessage Response { get; } = new NetMessage();

        /// <summary>
        /// The JSON result on success, or the error text on failure.
        /// </summary>
        internal string Body { get; set; }

        /// <summary>A Task&lt;object&gt; with the method's return value (null for void); a failed call gives the EzCom exception of its code.</summary>
        public Task GetResult(CancellationToken token)
        {
            token.ThrowIfCancellationRequested();
            if (code != MethodInvokeResultCode.Success)
                return Task.FromException<object>(MethodInvokeResult.Error(code, Body).ToException());
            // Example: for a method returning int, a body of "42" becomes 42 boxed as object. For
            // void the body is ignored.
            object value = resultType == typeof(void) ? null : JsonConvert.DeserializeObject(Body, resultType);
            return Task.FromResult(value);
        }
    }

    /// <summary>
    /// Net communication host: publishes services by key ("domain/name/version") on a TCP port and calls services of this
    /// or other hosts. A frame is a length-prefixed block; a request holds the key, the method signature, the headers and
    /// the JSON array of arguments; a response the EzCom result code, the headers and the JSON result (or the error text,
    /// also sent in the X-RGB-Error header). Connections are kept while used; connections to subscribed keys are pooled.
    /// </summary>
    public sealed class NetCommHost
    {
        /// <summary>
        /// On failure, holds the full ToException message, so header readers see the code as well
        /// as the text.
        /// </summary>
        internal const string ErrorHeader = "X-RGB-Error";

        /// <summary>
        /// Read once per StartAsync, so later config changes need a restart.
        /// </summary>
        private readonly Func<NetCommConfig> readConfig;
        /// <summary>
        /// Maps each key to a delegate that creates, uses and disposes one invoker per call.
        /// </summary>
        private readonly ConcurrentDictionary<string, Func<INetCallContext, MethodInfo, object[], object>> services = new ConcurrentDictionary<string, Func<INetCallContext, MethodInfo, object[], object>>();
        /// <summary>
        /// Dispatch needs both this entry and the one in services, so a key counts as published
        /// only once both are set.
        /// </summary>
        private readonly ConcurrentDictionary<string, Type> contracts = new ConcurrentDictionary<string, Type>();
        /// <summary>
        /// Reference counts per key; a key is subscribed while its count is present.
        /// </summary>
        private readonly ConcurrentDictionary<string, int> subscriptions = new ConcurrentDictionary<string, int>();
        /// <summary>
        /// Idle client connections mapped to their key. A connection in use has been removed, so
        /// the sweep and other callers cannot take it.
        /// </summary>
        private readonly ConcurrentDictionary<Connection, string> pool = new ConcurrentDictionary<Connection, string>();
        /// <summary>
        /// Server-side connections accepted by AcceptLoop, kept so Stop and Sweep can close them.
        /// </summary>
        private readonly ConcurrentDictionary<Connection, bool> served = new ConcurrentDictionary<Connection, bool>();
        private TcpListener listener;
        private Timer sweeper;
        private string localAddress;
        private TimeSpan lifeTime;

        public NetCommHost(Func<NetCommConfig> readConfig)
        {
            this.readConfig = readConfig ?? throw new ArgumentNullException(nameof(readConfig));
        }

        /// <summary>Address the services of this host are reached at (null until started).</summary>
        public string Address { get; private set; }

        /// <summary>
        /// Returns a snapshot copy, so later AddService or RemoveService calls do not change it.
        /// </summary>
        public IEnumerable<string> GetServices()
        {
            return services.Keys.ToArray();
        }

        /// <summary>
        /// Each call gets a fresh invoker from invokerFactory, disposed after the method returns or
        /// throws. A key already published throws InvalidOperationException.
        /// </summary>
        public void AddService<TServiceContract>(string key, Func<NetServiceInvoker<TServiceContract>> invokerFactory, bool supportsReverseCalls)
        {
            if (invokerFactory == null) throw new ArgumentNullException(nameof(invokerFactory));
            Func<INetCallContext, MethodInfo, object[], object> call = (context, method, arguments) =>
            {
                using (var invoker = invokerFactory()) return invoker.Invoke(method, arguments, context);
            };
            if (!services.TryAdd(key, call)) throw new InvalidOperationException("Сетевой сервис [" + key + "] уже опубликован.");
            contracts[key] = typeof(TServiceContract);
        }

        /// <summary>
        /// Unknown keys are ignored. Connections that are already open stay open.
        /// </summary>
        public void RemoveService(string key)
        {
            services.TryRemove(key, out _);
            contracts.TryRemove(key, out _);
        }

        /// <summary>Connections to a subscribed key stay open between calls (until idle for the connection lifetime).</summary>
        public void Subscribe(string key)
        {
            subscriptions.AddOrUpdate(key, 1, (k, n) => n + 1);
        }

        public void Unsubscribe(string key)
        {
            // Decrements the count, or adds 0 for an unknown key. Example: after two Subscribe
            // calls, one Unsubscribe leaves 1 and keeps the pool; the second reaches 0, removes
            // the key and closes its pooled connections.
            if (subscriptions.AddOrUpdate(key, 0, (k, n) => n - 1) > 0) return;
            subscriptions.TryRemove(key, out _);
            foreach (var item in pool.Where(p => p.Value == key).ToArray()) Close(item.Key);
        }

        /// <summary>A proxy of the service: published here, it is called at this host's own port (localhost); else at the address the factory resolves.</summary>
        public TServiceContract Get<TServiceContract>(string key, INetServiceFactory factory)
        {
            // Local keys use localAddress, a localhost URI, rather than Address, which may point
            // at a reverse proxy.
            var address = services.ContainsKey(key) ? localAddress : factory.ResolveServiceAddress(key);
            if (address == null) throw new InvalidOperationException("Сетевой сервис [" + key + "] не найден.");
            return factory.CreateProxy<TServiceContract>(new ServiceProxy(this, key, new Uri(address)));
        }

        public Task StartAsync()
        {
            // AcceptLoop is async void and returns at its first pending accept, so the task
            // completes once the port is bound and listening. A failure in Bind faults the task.
            return Task.Run(() =>
            {
                var config = readConfig();
                // Gives Bind 100 attempts with UsePortRange, otherwise one.
                listener = Bind(config.Port, config.UsePortRange ? 100 : 1);
                var port = ((IPEndPoint)listener.LocalEndpoint).Port;
                localAddress = "net.tcp://localhost:" + port + "/";
                var proxied = config.ProxiedHosts?.FirstOrDefault();
                Address = proxied != null && config.ReverseProxyPort > 0 ? "net.tcp://" + proxied + ":" + config.ReverseProxyPort + "/"
                    : "net.tcp://" + Dns.GetHostName() + ":" + port + "/";
                lifeTime = TimeSpan.FromSeconds(config.ConnectionLifeTime);
                // Intervals of 0 or less become one second.
                var period = TimeSpan.FromSeconds(Math.Max(1, config.VerifyConnectionsInterval));
                sweeper = new Timer(_ => Sweep(), null, period, period);
                AcceptLoop(listener);
            });
        }

        /// <summary>
        /// Stopping the listener makes the pending accept throw, which ends AcceptLoop. Closing
        /// served connections makes the blocked reads in Serve fail, so their threads exit.
        /// </summary>
        public void Stop()
        {
            listener?.Stop();
            sweeper?.Dispose();
            foreach (var connection in served.Keys.Concat(pool.Keys).ToArray()) Close(connection);
        }

        /// <summary>
        /// Example: port 8000 with 100 tries attempts 8000 through 8099. If all are busy, the
        /// SocketException from 8099 propagates, because the catch filter no longer matches.
        /// </summary>
        private static TcpListener Bind(int port, int tries)
        {
            for (var i = 0; ; i++)
            {
                var candidate = new TcpListener(IPAddress.Any, port == 0 ? 0 : port + i);
                try
                {
                    candidate.Start();
                    return candidate;
                }
                catch (SocketException) when (i + 1 < tries && port != 0)
                {
                    // Releases the failed listener before the next port is tried.
                    candidate.Stop();
                }
            }
        }

        /// <summary>
        /// Closes pooled and served connections idle longer than lifeTime. TryEnter skips a
        /// connection whose Serve thread holds its lock while writing a response. A served
        /// connection waiting in ReadFrame is not locked, so closing it makes that read fail and
        /// ends its thread.
        /// </summary>
        private void Sweep()
        {
            var now = DateTime.UtcNow;
            foreach (var connection in pool.Keys.Concat(served.Keys).Where(c => now - c.LastUsed > lifeTime).ToArray())
                if (Monitor.TryEnter(connection))
                    try { Close(connection); } finally { Monitor.Exit(connection); }
        }

        /// <summary>
        /// Closing the TcpClient also closes its NetworkStream, so any thread reading or writing it
        /// fails.
        /// </summary>
        private void Close(Connection connection)
        {
            pool.TryRemove(connection, out _);
            served.TryRemove(connection, out _);
            connection.Client.Close();
        }

        /// <summary>
        /// Exits quietly once the listener is stopped. Each connection gets its own background
        /// thread, because Serve blocks on reads and must not keep the process alive.
        /// </summary>
        private async void AcceptLoop(TcpListener server)
        {
            while (true)
            {
                TcpClient client;
                try { client = await server.AcceptTcpClientAsync().ConfigureAwait(false); }
                catch (Exception e) when (e is SocketException || e is ObjectDisposedException || e is InvalidOperationException) { return; }
                var connection = new Connection(client, null);
                // Registered before Serve starts, so Stop and Sweep can already see it.
                served[connection] = true;
                var worker = new Thread(() => Serve(connection)) { IsBackground = true };
                worker.Start();
            }
        }

        /// <summary>
        /// Handles the requests on one connection strictly one after another. A clean end of stream
        /// between frames ends the loop.
        /// </summary>
        private void Serve(Connection connection)
        {
            try
            {
                while (true)
                {
                    var request = ReadFrame(connection.Stream);
                    if (request == null) break;
                    lock (connection)
                    {
                        WriteFrame(connection.Stream, Dispatch(request));
                        // Updated after each response, so the sweep measures idle time from the
                        // last answer.
                        connection.LastUsed = DateTime.UtcNow;
                    }
                }
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is SocketException)
            {
                // the caller or Stop closed the connection
            }
            // Reached after a clean end or a caught I/O failure, and removes the connection from
            // both dictionaries.
            Close(connection);
        }

        /// <summary>Runs one request; faults (unknown service or method, bad arguments, a throwing method) answer with their EzCom code.</summary>
        private byte[] Dispatch(byte[] request)
        {
            // Catches every failure and turns it into a result code, so a response frame is always
            // produced.
            var code = MethodInvokeResultCode.Success;
            string body;
            try
            {
                using (var reader = new BinaryReader(new MemoryStream(request), Encoding.UTF8))
                {
                    // Reads in the order GetResponse writes: key, signature, headers, JSON
                    // arguments.
                    var key = reader.ReadString();
                    var signature = reader.ReadString();
                    var context = new CallContext();
                    ReadHeaders(reader, context.RequestHeaders);
                    var arguments = JArray.Parse(reader.ReadString());
                    if (!services.TryGetValue(key, out var call) || !contracts.TryGetValue(key, out var contract))
                        throw new NetFault(MethodInvokeResultCode.ServiceNotFound, "Сетевой сервис [" + key + "] не опубликован.");
                    // Type.GetMethods on an interface does not include methods inherited from
                    // other interfaces, so those interfaces are searched too.
                    var method = new[] { contract }.Concat(contract.GetInterfaces()).SelectMany(t => t.GetMethods()).FirstOrDefault(m => m.ToString() == signature)
                        ?? throw new NetFault(MethodInvokeResultCode.MethodNotFound, "Метод [" + signature + "] не найден в контракте [" + contract.FullName + "].");
                    var parameterInfos = method.GetParameters();
                    if (parameterInfos.Length != arguments.Count)
                        throw new NetFault(MethodInvokeResultCode.InvalidParameters, "Метод [" + signature + "] ожидает " + parameterInfos.Length + " параметров.");
                    // Json.NET converts each argument to its parameter type. A failed conversion
                    // falls to the general catch and is reported as InfrastructureException.
                    var values = parameterInfos.Select((p, i) => arguments[i].ToObject(p.ParameterType)).ToArray();
                    // A void method yields null, which serializes to "null".
                    try { body = JsonConvert.SerializeObject(call(context, method, values)); }
                    catch (TargetInvocationException e) { throw new NetFault(MethodInvokeResultCode.MethodException, e.InnerException?.Message); }
                }
            }
            catch (NetFault fault) { code = fault.Code; body = fault.Message; }
            catch (Exception e) { code = MethodInvokeResultCode.InfrastructureException; body = e.Message; }
            // The body carries only the error text; GetResult rebuilds the full exception from the
            // code and this text.
            return WriteFrame(w =>
            {
                w.Write((int)code);
                WriteHeaders(w, code == MethodInvokeResultCode.Success ? new Dictionary<string, string>()
                    : new Dictionary<string, string> { { ErrorHeader, MethodInvokeResult.Error(code, body).ToException().Message } });
                // A null body, for example an exception message that is null, is sent as an empty
                // string.
                w.Write(body ?? string.Empty);
            });
        }

        /// <summary>Sends a frame to the service and reads its answer, over a pooled connection of the key or a new one.</summary>
        internal byte[] Exchange(string key, Uri address, byte[] frame, CancellationToken token)
        {
            // Looks for a pooled connection with the same address and key. The TryRemove inside
            // the lambda claims it, so when two callers race for one connection, only the one
            // whose removal succeeds uses it.
            var reused = pool.Keys.FirstOrDefault(c => c.Address == address && pool.TryGetValue(c, out var k) && k == key && pool.TryRemove(c, out _));
            // The TcpClient constructor connects synchronously and throws if the service cannot be
            // reached.
            var connection = reused ?? new Connection(new TcpClient(address.Host, address.Port), address);
            // Cancellation closes the socket, which makes the blocked write or read fail.
            using (token.Register(() => connection.Client.Close()))
            {
                byte[] reply;
                try
                {
                    WriteFrame(connection.Stream, frame);
                    reply = ReadFrame(connection.Stream) ?? throw new IOException("Соединение с сервисом [" + key + "] закрыто.");
                }
                catch (Exception e) when (reused != null && (e is IOException || e is ObjectDisposedException))
                {
                    connection.Client.Close();
                    return Exchange(key, address, frame, token);
                }
                catch
                {
                    // Any other failure, including a close caused by cancellation, closes the
                    // connection and reaches the caller.
                    connection.Client.Close();
                    throw;
                }
                connection.LastUsed = DateTime.UtcNow;
                // The connection goes back to the pool only while the key is subscribed; otherwise
                // it serves a single call.
                if (subscriptions.ContainsKey(key)) pool[connection] = key;
                else connection.Client.Close();
                return reply;
            }
        }

        /// <summary>
        /// The writer is disposed first so all bytes are flushed. MemoryStream.ToArray still works
        /// after the stream is closed.
        /// </summary>
        internal static byte[] WriteFrame(Action<BinaryWriter> write)
        {
            var stream = new MemoryStream();
            using (var writer = new BinaryWriter(stream, Encoding.UTF8)) write(writer);
            return stream.ToArray();
        }

        private static void WriteFrame(Stream stream, byte[] frame)
        {
            // The 4-byte length is in the machine's byte order as BitConverter gives it, and
            // ReadFrame reads it back the same way.
            stream.Write(BitConverter.GetBytes(frame.Length), 0, 4);
            stream.Write(frame, 0, frame.Length);
            stream.Flush();
        }

        /// <summary>Null at the end of the stream before a frame starts.</summary>
        private static byte[] ReadFrame(Stream stream)
        {
            var length = new byte[4];
            if (!ReadAll(stream, length, true)) return null;
            var frame = new byte[BitConverter.ToInt32(length, 0)];
            // An end of stream inside a frame throws EndOfStreamException instead of returning
            // null.
            ReadAll(stream, frame, false);
            return frame;
        }

        private static bool ReadAll(Stream stream, byte[] buffer, bool endAllowed)
        {
            for (int offset = 0, read; offset < buffer.Length; offset += read)
            {
                // Stream.Read may return fewer bytes than asked, so the loop continues until the
                // buffer is full. A read of 0 means end of stream.
                read = stream.Read(buffer, offset, buffer.Length - offset);
                if (read > 0) continue;
                // End of stream is accepted only before the first byte, and only when the caller
                // allows it.
                if (offset == 0 && endAllowed) return false;
                throw new EndOfStreamException();
            }
            return true;
        }

        internal static void WriteHeaders(BinaryWriter writer, IDictionary<string, string> headers)
        {
            // Writes the count, then name and value pairs; a null value is sent as an empty
            // string.
            writer.Write(headers.Count);
            foreach (var header in headers)
            {
                writer.Write(header.Key);
                writer.Write(header.Value ?? string.Empty);
            }
        }

        internal static void ReadHeaders(BinaryReader reader, IDictionary<string, string> headers)
        {
            // The indexer argument is evaluated before the right-hand side, so the name is read
            // before the value. Names that repeat, or differ only in case in a case-insensitive
            // dictionary, end with the last value.
            for (int i = 0, n = reader.ReadInt32(); i < n; i++) headers[reader.ReadString()] = reader.ReadString();
        }

        /// <summary>
        /// Address is null for connections accepted by the server; client connections keep the URI
        /// that Exchange matches on.
        /// </summary>
        private sealed class Connection
        {
            public Connection(TcpClient client, Uri address)
            {
                Client = client;
                Address = address;
                Stream = client.GetStream();
            }

            public TcpClient Client { get; }
            public Uri Address { get; }
            public NetworkStream Stream { get; }
            /// <summary>
            /// Starts at creation, so a new connection that never carries a frame is still swept
            /// after lifeTime.
            /// </summary>
            public DateTime LastUsed { get; set; } = DateTime.UtcNow;
        }

        private sealed class CallContext : INetCallContext
        {
            /// <summary>
            /// Filled by Dispatch from the request frame; case-insensitive like NetMessage.
            /// </summary>
            public Dictionary<string, string> RequestHeaders { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            public IReadOnlyDictionary<string, string> Headers => RequestHeaders;
        }

        /// <summary>
        /// Carries a specific result code out of Dispatch's inner steps to its catch block.
        /// </summary>
        private sealed class NetFault : Exception
        {
            public NetFault(MethodInvokeResultCode code, string message) : base(message)
            {
                Code = code;
            }

            public MethodInvokeResultCode Code { get; }
        }

        /// <summary>
        /// Holds the key and resolved address. CreateRequest only builds a request, and nothing is
        /// sent until GetResponse.
        /// </summary>
        private sealed class ServiceProxy : INetServiceProxy
        {
            private readonly NetCommHost host;
            private readonly string key;
            private readonly Uri address;

            public ServiceProxy(NetCommHost host, string key, Uri address)
            {
                this.host = host;
                this.key = key;
                this.address = address;
            }

            public Task<NetServiceRequest> CreateRequest(MethodInfo method, object[] parameters, CancellationToken token)
            {
                token.ThrowIfCancellationRequested();
                return Task.FromResult(new NetServiceRequest(host, key, address, method, parameters));
            }
        }
    }
}
