using System;

namespace LorreNor.GenericHost {
    /// <summary>
    /// Класс представляет описание события песочницы
    /// </summary>
    internal abstract class SandboxEvent {
        /// <summary>Конструктор</summary>
        /// <param name="domainName">Имя домена</param>
        /// <param name="eventHandler">Обработчик события</param>
        SandboxEvent(string domainName, SandboxEventHandler eventHandler) {
            this.DomainName = domainName;
            this.EventHandler = eventHandler;
        }
        /// <summary>Возвращает массив типов вложенных в данный класс</summary>
        public static Type[] GetTypes() {
            // The list holds every nested event type, so a new nested event must be added here
            // too.
            return new Type[] {
                                 typeof(BuildUp),
                                 typeof(SandboxEvent.PluginsCreated),
                                 typeof(SandboxEvent.Created),
                                 typeof(SandboxEvent.AllSandboxCreated)
                             };
        }
        /// <summary>Возвращает домен, в котором данное событие произойдет (<b>null</b> для всех доменов)</summary>
        public string DomainName { get; private set; }
        /// <summary>Обработчик, который будет вызван</summary>
        public SandboxEventHandler EventHandler { get; private set; }

        /// <summary>Проверяет доступ к событию через данный домен</summary>
        /// <param name="sandbox">Домен, с которым была попытка запросить событие</param>
        /// <returns>Возвращает <b>true</b>, если к событию есть доступ</returns>
        public bool CanRaise(Sandbox sandbox) {
            // A null DomainName matches every sandbox; otherwise domain names match ignoring case,
            // so "Main" and "main" are the same domain.
            return DomainName == null || string.Equals(DomainName, sandbox.SandboxDomainConfig.DomainName, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>Класс, который описывает событие, генерирующиеся после создания всех песочниц</summary>
        internal class AllSandboxCreated : SandboxEvent {
            /// <summary>Конструктор</summary>
            /// <param name="domainName">Имя домена</param>
            /// <param name="eventHandler">Обработчик события</param>
            public AllSandboxCreated(string domainName, SandboxEventHandler eventHandler) : base(domainName, eventHandler) {
            }
        }
        /// <summary>Класс, который описывает событие, генерирующися во время создания песочницы</summary>
        internal class BuildUp : SandboxEvent {
            /// <summary>Конструктор</summary>
            /// <param name="domainName">Имя домена</param>
            /// <param name="eventHandler">Обработчик события</param>
            public BuildUp(string domainName, SandboxEventHandler eventHandler) : base(domainName, eventHandler) {
            }
        }
        /// <summary>Класс, который описывает событие, возникающее после создания песочницы</summary>
        internal class Created : SandboxEvent {
            /// <summary>Конструктор</summary>
            /// <param name="domainName">Имя домена</param>
            /// <param name="eventHandler">Обработчик события</param>
            public Created(string domainName, SandboxEventHandler eventHandler) : base(domainName, eventHandler) {
            }
        }
        /// <summary>Класс, который описывает событие, возникающее после инициализации плагинов песочницы</summary>
        internal class PluginsCreated : SandboxEvent {
            /// <summary>Конструктор</summary>
            /// <param name="domainName">Имя домена</param>
            /// <param name="eventHandler">Обработчик события</param>
            public PluginsCreated(string domainName, SandboxEventHandler eventHandler) : base(domainName, eventHandler) {
            }
        }
    }
}
