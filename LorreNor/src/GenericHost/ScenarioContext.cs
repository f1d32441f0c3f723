using System;
using System.Collections.Concurrent;
using LorreNor.Shared;
using System.Threading;
using System.Diagnostics;
namespace LorreNor.GenericHost {
    /// <summary>
    /// Контекст цепочки вызовов
    /// </summary>
    [DebuggerDisplay("ScenarioContext: {Key}")]
    internal sealed class ScenarioContext : IDisposable {
        private readonly ConcurrentStack<SandboxTemporaryEnvironment> environmentStack;
        private readonly ConcurrentDictionary<string, SandboxTemporaryEnvironment> environments;
        private int disposing;
        private object[] owners;

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="key">Уникальный идентификатор цепочки вызовов</param>
        /// <param name="owners">Объекты, владеющие данным контекстом цепочки вызова </param>
        public ScenarioContext(string key, params object[] owners) {
            this.Key = key;
            // A null owners array becomes empty, so Dispose can loop over it without a null check.
            this.owners = owners ?? ArrayHelpers<object>.Empty;
            this.SyncObject = new object();
            this.environmentStack = new ConcurrentStack<SandboxTemporaryEnvironment>();
            this.environments = new ConcurrentDictionary<string, SandboxTemporaryEnvironment>();
        }

        /// <summary>
        /// Уникальный идентификатор цепочки вызовов
        /// </summary>
        public string Key { get; private set; }

        /// <summary>
        /// Объект синхронизации:
        /// 1. обеспечивает исключительный вход в область между вызовами Sandbox.CreateTemporaryEnvironment и AddTemporaryEnvironment методов, и попытками в текущем сценарии создавать одинаковые среды
        /// </summary>
        public object SyncObject { get; private set; }

        /// <summary>
        /// объекты, владеющие данным контекстом цепочки вызова
        /// </summary>
        public object[] Owners
        {
            get { return owners; }
        }

        /// <summary>
        /// Флаг освобождения ресурсов
        /// </summary>
        public bool IsDisposed {
            // CompareExchange with 0,0 is an atomic read of the flag; any value above 0 means
            // Dispose has started.
            get { return Interlocked.CompareExchange(ref disposing, 0, 0) > 0; }
        }

        /// <summary>
        /// Добавляет новую временную среду в цепочку вызовов.
        /// </summary>
        /// <param name="temporaryEnvironment">временная среда</param>
        public void AddTemporaryEnvironment(SandboxTemporaryEnvironment temporaryEnvironment) {
            if (IsDisposed) throw new ObjectDisposedException(GetType().Name + ": " + Key);
            var sandboxKey = temporaryEnvironment.DomainConfig.SandboxKey;
            // One temporary environment per sandbox key per scenario; a second registration throws
            // instead of replacing the first.
            if (!environments.TryAdd(sandboxKey, temporaryEnvironment)) throw new InvalidOperationException("Среда для песочницы с ключом: " + sandboxKey + " была ранее зарегистрирована в сценарии.");
            // The stack records creation order so Dispose releases environments in reverse order.
            environmentStack.Push(temporaryEnvironment);
        }

        /// <summary>
        /// Пытается получить среду из цепочки вызовов
        /// </summary>
        /// <param name="domainConfig">конфигурация домена</param>
        /// <param name="temporaryEnvironment">временная среда из цепочки вызовов</param>
        /// <returns>истина, если среда получена</returns>
        public bool TryGetTemporaryEnvironment(SandboxDomainConfig domainConfig, out SandboxTemporaryEnvironment temporaryEnvironment) {
            if (IsDisposed) throw new ObjectDisposedException(GetType().Name + ": " + Key);
            return environments.TryGetValue(domainConfig.SandboxKey, out temporaryEnvironment);
        }
        /// <summary>
        /// Строковое представление обеъкта
        /// </summary>
        public override string ToString() {
            return Key;
        }

        /// <summary>
        /// Удаляет каждую временную среду в цепочке вызовов
        /// </summary>
        public void Dispose() {
            // Only the first Dispose call proceeds; later or concurrent calls return at once.
            if (Interlocked.Exchange(ref disposing, 1) != 0) return;
            SandboxTemporaryEnvironment environment;
            while (environmentStack.TryPop(out environment)) {
                var sandboxKey = environment.DomainConfig.SandboxKey;
                SandboxTemporaryEnvironment removedEnvironment;
                environments.TryRemove(sandboxKey, out removedEnvironment);
                // Environments are popped newest first, so later environments, which may depend on
                // earlier ones, go first.
                environment.SafeDispose();
            }

            var owners = this.owners;
            if (owners != null) {
                for (int i = 0; i < owners.Length; i++) {
                    // Owner slots are cleared in place so the context stops holding its owners
                    // alive; the array passed in is changed too.
                    owners[i] = null;

                }
            }
        }
    }
}
