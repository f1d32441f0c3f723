using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Security;

using JetBrains.Annotations;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
    /// <summary>
    /// Информация об общем веб-сервисе
    /// </summary>
    [Serializable]
    [DebuggerDisplay("{DomainName + \".\" + ServiceName} (Sites: {string.Join(\",\",Sites)}; Networks:{string.Join(\",\",Networks)})")]
    internal sealed class NetworkBindedGenericWebServiceInfo : GenericWebServiceInfo
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="NetworkBindedGenericWebServiceInfo"/> с заданными полностью идентифицирующими сервис атрибутами.
        /// </summary>
        public NetworkBindedGenericWebServiceInfo(
            [NotNull] string serviceName,
            [NotNull] string serviceAddressPart,
            [NotNull] string description,
            [NotNull] string authorizationContext,
            [NotNull] string domainName,
            [NotNull] string version,
            bool isDiscoverable,
            [NotNull] string site,
            [NotNull] string network)
            : base(serviceName, version, serviceAddressPart, description, authorizationContext)
        {
            // The base takes version before serviceAddressPart, an order that differs from this
            // constructor's parameter list. Keep this in mind when reordering arguments.
            DomainName = domainName;
            IsDiscoverable = isDiscoverable;
            Site = site;
            Network = network;
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="NetworkBindedGenericWebServiceInfo"/> с помощью сериализованных данных.
        /// </summary>
        /// <param name="info">
        /// <see
        ///     cref="T:System.Runtime.Serialization.SerializationInfo"/>, содержащий сериализованные данные объекта.
        /// </param>
        /// <param name="context">
        /// <see
        ///     cref="T:System.Runtime.Serialization.StreamingContext"/>, содержащий информацию об источнике сериализованного потока.
        /// </param>
        private NetworkBindedGenericWebServiceInfo(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // These keys must match those written in GetObjectData. Renaming either side breaks
            // reading data serialized earlier.
            DomainName = info.GetString("domainName");
            IsDiscoverable = info.GetBoolean("isDiscoverable");
            Site = info.GetString("site");
            Network = info.GetString("network");
        }

        /// <summary>
        /// Доменное имя сервиса
        /// </summary>
        public string DomainName { get; }

        /// <summary>
        /// Признак того, что сервис может быть найден в рамках кластеризации
        /// </summary>
        public bool IsDiscoverable { get; }

        public string Site { get; }
        public string Network { get; }

        /// <summary>
        /// Заполняет <see cref="T:System.Runtime.Serialization.SerializationInfo" /> данными, необходимыми для сериализации целевого объекта.
        /// </summary>
        /// <param name="info">
        /// Объект <see
        ///     cref="T:System.Runtime.Serialization.SerializationInfo" />, который должен быть заполнен данными.
        /// </param>
        /// <param name="context">
        /// Место назначения для этого сериализованного потока (см. <see
        ///     cref="T:System.Runtime.Serialization.StreamingContext" />).
        /// </param>
        [SecurityCritical]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Base values are written first. The four keys added here are read back by the private
            // serialization constructor.
            base.GetObjectData(info, context);
            info.AddValue("domainName", DomainName);
            info.AddValue("isDiscoverable", IsDiscoverable);
            info.AddValue("site", Site);
            info.AddValue("network", Network);
        }
    }
}
