/*
 * Loads a host engine into an application domain and returns a marshal-by-reference proxy for it
 * in the calling domain. Both IHostFactory.LoadHost implementations go through CreateHost.
 * CreateHost validates the setup and, if the setup names no domain, creates and configures a new
 * one. It then freezes the setup, creates HostEngineService.Starter inside the host domain, asks
 * it to build the engine service and attaches that service to a HostProxy. Any failure is
 * rewrapped as CreateHostEngineFaultException, and a domain created by the same call is unloaded
 * before the rethrow.
 */
using System;
using System.Threading;
using System.Reflection;
using System.Runtime.Remoting.Lifetime;

using Cmn = LorreNor.Shared;
using Colo = LorreNor.Hosting;

namespace LorreNor.GenericHost
{
    /// <summary>
    /// Экземпляры класса <c>HostEngineFactory</c> используются для загрузки хоста.
    /// </summary>
    internal sealed class HostEngineFactory : Cmn.IHostFactory
    {
        /// <summary>
        /// Загружает хост с указанными параметрами <paramref name="setup"/> и создает его сервис.
        /// </summary>
        /// <param name="setup">
        /// Параметры загружаемого хоста.
        /// </param>
        /// <returns>Созданный сервис хоста</returns>
        /// <exception cref="CreateHostEngineFaultException">ошибка создания хоста</exception>
        private static HostProxy CreateHost(HostEngineSetup setup)
        {
            // Runs outside the try block, so an invalid setup fails before any domain exists and
            // its exception is not wrapped.
            setup.Validate();

            // Stays null when the caller supplied its own domain; the catch block uses this to
            // unload only a domain this call created.
            AppDomain newDomain = null;
            if (setup.HostDomain == null)
            {
                newDomain = AppDomain.CreateDomain(
                    setup.HostName,
                    null,
                    setup.HostDomainSetup
                );

                // The new domain gets hosting support and the current assembly cache before the
                // setup's own domain configuration runs.
                Colo.TorrilioApplicationHosting.AttachToDomain(newDomain);
                Colo.AssemblyCache.GetCurrentCache().AttachToDomain(newDomain);
                setup.ConfigureDomainInternal(newDomain);
            }

            // Установить режим "только для чтения" для параметров хоста.
            setup.SetReadOnly();
            try
            {
                // The starter's assembly and type names come from a type compiled into this
                // assembly, which is what CreateInstanceAndUnwrap needs to locate it in the other
                // domain.
                var eType = typeof(HostEngineService.Starter);
                var assemblyName = eType.Assembly.FullName;
                var typeName = eType.FullName
                    ?? throw new CreateHostEngineFaultException(setup.HostName, setup.HostType, setup.HostTypeAssembly, null);
                // Uses a case-sensitive lookup (ignoreCase false), the constructor taking no
                // arguments and the setup's culture; Unwrap hands back the object or a proxy
                // across the domain boundary.
                var engineStarter = (HostEngineService.Starter)setup.HostDomain.CreateInstanceAndUnwrap(
                    assemblyName,
                    typeName,
                    false,
                    BindingFlags.CreateInstance,
                    null,
                    Cmn.ArrayHelpers<object>.Empty,
                    setup.Culture,
                    null
                );

                // The proxy exists before the engine and is passed to the starter;
                // AttachHostEngine completes the link once the engine is built.
                var hostProxy = new HostProxy(setup);
                HostEngineService engineService;
                Exception fault;

                // The starter reports failure through the return value and the out parameter fault
                // instead of throwing, and fault becomes the inner exception here.
                if (!engineStarter.TryCreateEngineService(setup, hostProxy, out engineService, out fault))
                    throw new CreateHostEngineFaultException(setup.HostName, setup.HostType, setup.HostTypeAssembly, fault);

                hostProxy.AttachHostEngine(engineService);

                return hostProxy;
            }

            catch (Exception exc)
            {
                // A domain owned by the caller is left loaded; the error is only wrapped.
                if (newDomain == null)
                    throw new CreateHostEngineFaultException(setup.HostName, setup.HostType, setup.HostTypeAssembly, exc);

                // If unloading also fails, the unload message and the original exception are
                // joined in an InvalidOperationException; otherwise the original exception is
                // wrapped.
                try
                {
                    AppDomain.Unload(newDomain);
                }

                catch (CannotUnloadAppDomainException exc2)
                {
                    throw new CreateHostEngineFaultException(setup.HostName, setup.HostType, setup.HostTypeAssembly,
                        new InvalidOperationException("Произошла ошибка при выгрузке домена: " + exc2.Message, exc));
                }

                throw new CreateHostEngineFaultException(setup.HostName, setup.HostType, setup.HostTypeAssembly, exc);
            }
        }

        #region Реализация интерфейса Cmn.IHostFactory

        /// <summary>
        /// Null gives ArgumentNullException, a HostEngineSetup is accepted, and any other setup
        /// type gives InvalidOperationException naming both the received and the expected type.
        /// </summary>
        Cmn.IHost Cmn.IHostFactory.LoadHost(Cmn.HostSetup setup)
        {
            HostEngineSetup engineSetup;

            switch (setup)
            {
                case null:
                    throw new ArgumentNullException("setup");

                case HostEngineSetup hostEngineSetup:
                    engineSetup = hostEngineSetup;
                    break;

                default:
                    throw new InvalidOperationException(string.Format(
                        "Ошибка создания хоста \"{0}\". Параметры хоста типа \"{1}\" не поддерживаются фабрикой \"{2}\". Ожидаются параметры типа \"{3}\".",
                        setup.HostName, setup.GetType(), GetType(), typeof(HostEngineSetup)));
            }

            return CreateHost(engineSetup);
        }

        /// <summary>
        /// Only the engine service is returned, so this caller never receives the HostProxy itself.
        /// </summary>
        IHostEngineService Cmn.IHostFactory.LoadHost(HostEngineSetup setup)
        {
            if (setup == null)
                throw new ArgumentNullException("setup");

            return CreateHost(setup).HostEngineService;
        }

        #endregion

        #region Класс HostProxy

        /// <summary>
        /// Экземпляры класса HostProxy представляют и обеспечивают доступ
        /// к хосту обработки событий на стороне основного домена AppDomain.
        /// </summary>
        internal class HostProxy : MarshalByRefObject, Cmn.IHost, IDisposable, Cmn.IInternalHost
        {
            #region Конструкторы

            /// <summary>
            /// Инициализирует новый экземпляр класса
            /// <see cref="HostProxy"/>, используя указанные
            /// параметры <paramref name="hostEngineSetup"/> хоста.
            /// </summary>
            /// <param name="hostEngineSetup">Параметры хоста</param>
            public HostProxy(HostEngineSetup hostEngineSetup)
            {
                if (hostEngineSetup == null)
                    throw new ArgumentNullException("hostEngineSetup");

                this.hostEngineSetup = hostEngineSetup;
            }

            #endregion

            #region Свойства

            /// <summary>
            /// Возвращает параметры хоста.
            /// </summary>
            public HostEngineSetup HostEngineSetup
            {
                get { return hostEngineSetup; }
            }

            #endregion

            #region Методы

            /// <summary>
            /// Задает неограниченное время жизни объекта при удаленном взаимодействии.
            /// </summary>
            public override object InitializeLifetimeService()
            {
                // InitialLeaseTime can only be changed while the lease is in the Initial state;
                // TimeSpan.Zero makes the lease infinite, so remoting never collects the proxy.
                var lease = (ILease)base.InitializeLifetimeService();

                if (lease != null && lease.CurrentState == LeaseState.Initial)
                    lease.InitialLeaseTime = TimeSpan.Zero;

                return lease;
            }

            /// <summary>
            /// Присоединяет указанный сервис хоста <paramref name="engine"/> к экземпляру класса.
            /// </summary>
            public void AttachHostEngine(HostEngineService engine)
            {
                hostEngineService = engine;
            }

            public IHostEngineService HostEngineService
            {
                get { return hostEngineService; }
            }

            /// <summary>
            /// Returns null if no engine is attached, the proxy was disposed, or the engine has no
            /// such service.
            /// </summary>
            public object GetService(Type serviceType)
            {
                object service;
                var services = hostEngineService?.ApplicationHostServices;
                return services != null && services.TryGet(serviceType, out service) ? service : null;
            }

            #endregion

            #region Высвобождение неуправляемых ресурсов

            /// <summary>
            /// Освобождает неуправляемые ресурсы, занятые объектом, и
            /// выгружает домен приложения дополнительно, если этого требует параметр.
            /// </summary>
            /// <param name="unloadDomain">Выгружать ли домен.</param>
            /// <exception cref="DestroyHostEngineFaultException">ошибка удаления хоста</exception>
            public void Dispose(bool unloadDomain)
            {
                // Later calls return at once after a successful disposal; disposed is set only at
                // the end, so a call that threw can be repeated.
                lock (lockObject)
                {
                    if (disposed)
                        return;
                    try
                    {
                        var tmpHostEngineService = hostEngineService;
                        if (tmpHostEngineService != null)
                        {
                            // The engine is deactivated and detached before the domain is
                            // unloaded; if Deactivate throws, the field keeps its reference.
                            tmpHostEngineService.Deactivate(true);
                            hostEngineService = null;
                        }

                        if (unloadDomain)
                            AppDomain.Unload(hostEngineSetup.HostDomain);

                    }
                    catch (CannotUnloadAppDomainException)
                    {
                        // An unload that fails is tried once more after a 3-second pause; if that
                        // retry succeeds, disposal completes without an exception.
                        try
                        {
                            if (unloadDomain)
                            {
                                Thread.Sleep(3000);
                                AppDomain.Unload(hostEngineSetup.HostDomain);
                            }
                        }

                        catch (Exception exc)
                        {
                            throw new DestroyHostEngineFaultException(hostEngineSetup.HostName, 
                                hostEngineSetup.HostType, hostEngineSetup.HostTypeAssembly, exc);
                        }
                    }
                    catch (Exception exc)
                    {
                        // After any other failure, such as one from Deactivate, the domain is
                        // still unloaded after a pause. The original exception is then rethrown
                        // wrapped, unless the retry fails, in which case that later exception is
                        // wrapped instead.
                        try
                        {
                            if (unloadDomain)
                            {
                                Thread.Sleep(3000);
                                AppDomain.Unload(hostEngineSetup.HostDomain);
                            }
                        }

                        catch (Exception exc2)
                        {
                            throw new DestroyHostEngineFaultException(hostEngineSetup.HostName, 
                                hostEngineSetup.HostType, hostEngineSetup.HostTypeAssembly, exc2);
                        }

                        throw new DestroyHostEngineFaultException(hostEngineSetup.HostName, 
                            hostEngineSetup.HostType, hostEngineSetup.HostTypeAssembly, exc);
                    }

                    disposed = true;
                }
            }

            /// <summary>
            /// Compares the domains by reference and unloads only when the host runs in a domain
            /// other than the calling one.
            /// </summary>
            public void Dispose()
            {
                // ReSharper disable once PossibleUnintendedReferenceComparison
                Dispose(hostEngineSetup.HostDomain != AppDomain.CurrentDomain);
            }

            #endregion

            #region Прямые члены

            /// <summary>
            /// Never null, as the constructor guarantees; the same setup that CreateHost froze.
            /// </summary>
            private readonly HostEngineSetup hostEngineSetup;

            /// <summary>
            /// Set by AttachHostEngine and cleared when disposal deactivates the engine.
            /// </summary>
            private HostEngineService hostEngineService;

            private bool disposed;

            /// <summary>
            /// A private object, so outside code cannot take the lock that serialises Dispose.
            /// </summary>
            private readonly object lockObject = new object();

            #endregion
        }

        #endregion
    }
}
