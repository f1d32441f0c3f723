using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace LorreNor.Catalog.Configuration
{
    /// <summary>
    /// Описывает конфигурацию провайдера.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("Name={ProviderName}, Type ={ProviderType}]")]
    [Obsolete("Класс устарел.", true)]
    public class ProviderSetup
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса.
        /// </summary>
        /// <param name="providerName">Имя провайдера.</param>
        /// <param name="providerType">Тип провайдера.</param>
        /// <param name="providerParams">Параметры провайдера.</param>
        public ProviderSetup(string providerName, string providerType, params KeyValuePair<string, object>[] providerParams)
            : this(providerName, providerType, providerParams.ToList())
        {

        }

        /// <summary>
        /// Инициализирует новый экземпляр класса.
        /// </summary>
        /// <param name="providerName">Имя провайдера.</param>
        /// <param name="providerType">Тип провайдера.</param>
        /// <param name="providerParams">Параметры провайдера.</param>
        public ProviderSetup(string providerName, string providerType, IEnumerable<KeyValuePair<string, object>> providerParams)
        {
            // Name and type are required and non-empty; an empty parameter list is allowed.
            if (string.IsNullOrEmpty(providerName)) throw new ArgumentNullException("providerName");
            if (string.IsNullOrEmpty(providerType)) throw new ArgumentNullException("providerType");
            if (providerParams == null) throw new ArgumentNullException("providerParams");
          
            ProviderName = providerName;
            ProviderType = providerType;
            // Parameters are copied, but the list stays mutable through the property.
            ProviderParams = new List<KeyValuePair<string, object>>(providerParams.ToList());
        }

        /// <summary>
        /// Имя провайдера.
        /// </summary>
        public string ProviderName { get; private set; }
        
        /// <summary>
        /// Тип провайдера.
        /// </summary>
        public string ProviderType { get; private set; }

        /// <summary>
        /// Параметры провайдера.
        /// </summary>
        public List<KeyValuePair<string, object>> ProviderParams { get; private set; }
    }
}
