/*
 * Publishes service objects under interface contracts and serves calls to them over .NET Remoting
 * TCP. Registrations map each contract type to a factory. The Add overloads differ only in how
 * that factory yields an instance: a fixed object, one lazily created instance, a new instance per
 * call, or a container's current service. Start must run before clients can reach the host: it
 * registers a TCP channel and marshals a ServiceHostDispatcher. The dispatcher's Invoke finds the
 * contract by full type name and the method by its signature string, then calls that method on the
 * resolved instance.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization.Formatters;

namespace LorreNor.Communication
{
    /// <summary>
    /// Сервисный хост (<see cref="IServiceHost"/>) хоста приложения: принимает вызовы опубликованных контрактов по TCP
    /// (tcp://host:port/<see cref="DispatcherUri"/>, двоичная сериализация аргументов, как у [Serializable]-типов транспорта
    /// задач) и передает их экземплярам сервисов; контракт вызова задается полным именем его типа.
    /// </summary>
    internal sealed class ServiceHost : IServiceHost
    {
        /// <summary>Имя, под которым опубликован диспетчер вызовов.</summary>
        public const string DispatcherUri = "LorreNor.ServiceHost";

        /// <summary>
        /// Maps each contract type to an instance factory; it is concurrent, so registration and
        /// resolution may run on different threads.
        /// </summary>
        private readonly ConcurrentDictionary<Type, Func<object>> services = new ConcurrentDictionary<Type, Func<object>>();
        private readonly int port;
        private TcpServerChannel channel;
        private ServiceHostDispatcher dispatcher;

        public ServiceHost(int port)
        {
            this.port = port;
        }

        /// <summary>Адрес диспетчера вызовов (после запуска).</summary>
        public string Address { get; private set; }

        public void Start()
        {
            var provider = new BinaryServerFormatterSinkProvider { TypeFilterLevel = TypeFilterLevel.Full };
            // The channel name carries the port, so hosts on different ports register under
            // distinct names, which ChannelServices requires.
            channel = new TcpServerChannel(new Hashtable { { "name", "LorreNor.ServiceHost:" + port }, { "port", port } }, provider);
            ChannelServices.RegisterChannel(channel, false);
            dispatcher = new ServiceHostDispatcher(this);
            RemotingServices.Marshal(dispatcher, DispatcherUri);
            Address = channel.GetChannelUri() + "/" + DispatcherUri;
        }

        public void Stop()
        {
            // Without a running channel Stop returns at once, so repeated calls do nothing;
            // clearing channel marks the host stopped.
            if (channel == null) return;
            RemotingServices.Disconnect(dispatcher);
            ChannelServices.UnregisterChannel(channel);
            channel = null;
        }

        public void Add(Type contractType, object serverInstance)
        {
            if (serverInstance == null) throw new ArgumentNullException("serverInstance");
            Add(contractType, () => serverInstance);
        }

        public void Add(Type[] contractTypes, object serverInstance)
        {
            if (contractTypes == null) throw new ArgumentNullException("contractTypes");
            // Contracts are added one by one, so if one fails, those before it stay published.
            foreach (var contractType in contractTypes) Add(contractType, serverInstance);
        }

        public void Add(Type contractType, Type serviceType, ServiceInstanceMode instanceMode)
        {
            if (serviceType == null) throw new ArgumentNullException("serviceType");
            if (instanceMode == ServiceInstanceMode.Single)
            {
                // Lazy creates the single instance on first resolution, once even under concurrent
                // calls. Any other mode creates a new instance on every resolution.
                var single = new Lazy<object>(() => Activator.CreateInstance(serviceType));
                Add(contractType, () => single.Value);
            }
            else
                Add(contractType, () => Activator.CreateInstance(serviceType));
        }

        public void Add(Type[] contractTypes, Type serviceType, ServiceInstanceMode instanceMode)
        {
            if (contractTypes == null) throw new ArgumentNullException("contractTypes");
            foreach (var contractType in contractTypes) Add(contractType, serviceType, instanceMode);
        }

        public void Add(Type contractType, IServiceContainer serviceContainer)
        {
            if (serviceContainer == null) throw new ArgumentNullException("serviceContainer");
            // Each resolution reads the container's Service property again rather than keeping the
            // first value.
            Add(contractType, () => serviceContainer.Service);
        }

        public object Resolve(Type contractType)
        {
            object serviceInstance;
            if (!TryResolve(contractType, out serviceInstance))
                throw new InvalidOperationException("Контракт [" + contractType + "] не опубликован в сервисном хосте.");
            return serviceInstance;
        }

        public bool TryResolve(Type contractType, out object serviceInstance)
        {
            if (contractType == null) throw new ArgumentNullException("contractType");
            Func<object> instance;
            // A factory that returns null counts as unpublished, so Resolve then throws the
            // not-published message.
            serviceInstance = services.TryGetValue(contractType, out instance) ? instance() : null;
            return serviceInstance != null;
        }

        public ReadOnlyCollection<string> ServiceContractAssemblies =>
            new ReadOnlyCollection<string>(services.Keys.Select(t => t.Assembly.FullName).Distinct().ToList());

        private void Add(Type contractType, Func<object> instance)
        {
            if (contractType == null) throw new ArgumentNullException("contractType");
            // Only interfaces are accepted, and TryAdd rejects a second registration of the same
            // contract.
            if (!contractType.IsInterface) throw new ArgumentException("Контракт [" + contractType + "] должен быть интерфейсом.", "contractType");
            if (!services.TryAdd(contractType, instance))
                throw new InvalidOperationException("Контракт [" + contractType + "] уже опубликован в сервисном хосте.");
        }

        /// <summary>Вызывает метод (по его сигнатуре) контракта, опубликованного под полным именем его типа.</summary>
        internal object Invoke(string contractName, string methodSignature, object[] arguments)
        {
            // Matches by full name among published contracts only, and the first match is used.
            var contractType = services.Keys.FirstOrDefault(t => t.FullName == contractName);
            if (contractType == null)
                throw new InvalidOperationException("Контракт [" + contractName + "] не опубликован в сервисном хосте.");
            // The signature is compared with MethodInfo.ToString(), e.g. "Int32 Add(Int32,
            // Int32)". GetMethods on an interface omits the methods of its base interfaces, so
            // those are not found.
            var method = contractType.GetMethods().FirstOrDefault(m => m.ToString() == methodSignature);
            if (method == null)
                throw new MissingMethodException("В контракте [" + contractName + "] нет метода [" + methodSignature + "].");
            try
            {
                return method.Invoke(Resolve(contractType), arguments);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the service's own exception with its original stack trace instead of
                // the reflection wrapper.
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }

    /// <summary>Диспетчер вызовов сервисного хоста, доступный клиентам по адресу хоста.</summary>
    public sealed class ServiceHostDispatcher : MarshalByRefObject
    {
        private readonly ServiceHost serviceHost;

        internal ServiceHostDispatcher(ServiceHost serviceHost)
        {
            this.serviceHost = serviceHost;
        }

        /// <summary>Вызывает метод контракта: contractName - полное имя типа контракта, methodSignature - MethodInfo.ToString().</summary>
        public object Invoke(string contractName, string methodSignature, object[] arguments)
        {
            return serviceHost.Invoke(contractName, methodSignature, arguments);
        }

        /// <summary>
        /// A null lease keeps the marshaled dispatcher alive until Stop disconnects it.
        /// </summary>
        public override object InitializeLifetimeService() { return null; }
    }
}
