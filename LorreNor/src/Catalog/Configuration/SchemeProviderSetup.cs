using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace LorreNor.Catalog.Configuration
{
    /// <summary>
    /// Описывает конфигурацию провайдера схемы каталога.
    /// </summary>
    [Serializable]
    [Obsolete("Класс устарел.", true)]
    public sealed class SchemeProviderSetup : ProviderSetup
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса.
        /// </summary>
        /// <param name="providerName">Имя провайдера.</param>
        /// <param name="providerType">Тип провайдера.</param>
        /// <param name="providerParams">Параметры провайдера.</param>
        /// <param name="itemProviderSetupList">Конфигурации провайдеров элементов каталога.</param>
        public SchemeProviderSetup(string providerName, string providerType,
                                   IEnumerable<KeyValuePair<string, object>> providerParams, IEnumerable<ProviderSetup> itemProviderSetupList)
            : base(providerName, providerType, providerParams.ToArray())
        {
            // The params sequence is already enumerated by the base call before this check, so a
            // null providerParams throws ArgumentNullException there first.
            if (itemProviderSetupList == null) throw new ArgumentNullException("itemProviderSetupList");
            
            // Item providers are snapshotted into a read-only collection; an empty list is
            // allowed.
            ItemProviders = new ReadOnlyCollection<ProviderSetup>(itemProviderSetupList.ToList());
        }

        /// <summary>
        /// Конфигурации провайдеров элементов каталога.
        /// </summary>
        public ReadOnlyCollection<ProviderSetup> ItemProviders { get; private set; }
    }
}
