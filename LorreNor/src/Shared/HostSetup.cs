using System;
using System.Diagnostics;

namespace LorreNor.Shared
{
    /// <summary>
    /// Настройки загрузки <see cref="IHost"/>.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("{this.hostName}")]
    public class HostSetup
    {
        string hostName;
        string hostFactory;
        /// <summary>
        /// Once SetReadOnly sets this, both setters throw. There is no way back to writable.
        /// </summary>
        [NonSerialized] IPolicyContainer policyContainer;

        /// <summary>Policies the host factory reads (domain, domain setup, host provider type); kept in the creating domain.</summary>
        public IPolicyContainer PolicyContainer
        {
            get { return policyContainer ?? (policyContainer = new PolicyContainer()); }
        }
        protected bool IsReadOnly;

        /// <summary>
        /// Gets or Sets the name of the host.
        /// </summary>
        /// <value>The name of the host.</value>
        public string HostName
        {
            get { return hostName; }
            set {
                // The read-only check comes first, so a frozen setup reports read-only even when
                // the new value is also invalid.
                if (IsReadOnly) throw new InvalidOperationException("Настройки хоста доступны только в режиме чтения.");
                // Empty strings are rejected too, with ArgumentNullException, so HostName is never
                // set to an empty value through this setter.
                if (string.IsNullOrEmpty(value)) throw new ArgumentNullException(nameof(value));
                hostName = value;
            }
        }

        /// <summary>
        /// Устанавливает фабрику создания хоста.
        /// </summary>
        public virtual string HostFactory
        {
            get { return hostFactory; }
            internal set
            {
                if (IsReadOnly) throw new InvalidOperationException("Настройки хоста доступны только в режиме чтения.");
                // Unlike HostName, null or empty is accepted here; Validate and HostFabric catch
                // it later.
                hostFactory = value;
            }
        }

        /// <summary>
        /// Проверяет корректность настроек. Выбрасывает исключение,
        /// если настройки не корректны.
        /// </summary>
        public virtual void Validate()
        {
            // Checks go through the virtual properties, so a derived override of HostFactory is
            // the one validated.
            if (String.IsNullOrEmpty(HostName))
            {
                string msg = "Значение поля \"HostName\" не установлено.";
                throw new InvalidOperationException(msg);
            }
            if (String.IsNullOrEmpty(HostFactory))
            {
                string msg = "Значение поля \"HostFactoryType\" не установлено.";
                throw new InvalidOperationException(msg);
            }
        }

        public virtual void SetReadOnly()
        {
            IsReadOnly = true;
        }
    }
}
