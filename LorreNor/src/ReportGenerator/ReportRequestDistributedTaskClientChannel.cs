using System;
using System.Collections.Generic;
using LorreNor.DistributedTasks;
using LorreNor.Shared;

namespace LorreNor.ReportGenerator
{
    /// <summary>
    /// Планировщик обработки заявок на формирование печатных форм ( Client )
    /// </summary>
    [DistributedTaskChannel( "ReportRequestClientChannel", DistributedTaskChannelType.Client, typeof( ReportRequestDistributedTaskDefinition ), new Type[] { } )]
    public class ReportRequestDistributedTaskClientChannel : DistributedTaskChannelBase<ReportRequestDistributedTaskDefinition>, IDistributedTaskTransportChannel
    {
        #region Attribute fields

        /// <summary>
        /// Имя атрибута с именем канала
        /// </summary>
        public const string ChannelNameAttribute = "channelName";

        /// <summary>
        /// Имя атрибута с именем контекста клиента
        /// </summary>
        public const string CommunicationClientContextAttribute = "communicationClientContext";

        #endregion

        private string channelName;
        private string communicationContextName;
        private IReadOnlyServiceCollection serviceCollection;

        private IDistributedTaskConfigurationService distributedTaskConfigurationService;

        /// <summary>
        /// Имя канала
        /// </summary>
        public override string Name
        {
            get { return channelName; }
        }

        /// <summary>
        /// Перечень имен атрибутов, которые необходимы для инициализации транспорта
        /// </summary>
        public override string[] GetKnownAttributes()
        {
            return new string[] { ChannelNameAttribute, CommunicationClientContextAttribute };
        }

        /// <summary>
        /// Инициализирует транспортный уровень
        /// </summary>
        /// <param name="services">Коллекция служб</param>
        /// <param name="attributes">Атрибуты заданные при конфигурации</param>
        public override void Initialize(IReadOnlyServiceCollection services, Dictionary<string, string> attributes)
        {
            if (services == null)
                throw new ArgumentNullException( "services" );
            if (attributes == null)
                throw new ArgumentNullException( "attributes" );

            // Both attributes are required and are checked before any field is assigned, so a
            // missing attribute leaves the channel unconfigured and unregistered.
            if (!attributes.TryGetValue( CommunicationClientContextAttribute, out string clientContext ))
                throw new InvalidOperationException( "Необходимый атрибут с именем: " + CommunicationClientContextAttribute + " не задан в конфигурации" );
            if (!attributes.TryGetValue( ChannelNameAttribute, out string transportName ))
                throw new InvalidOperationException( "Необходимый атрибут с именем: " + ChannelNameAttribute + " не задан в конфигурации" );

            // The service collection is kept because CreateTransportProvider needs it later, after
            // initialization has returned.
            serviceCollection = services;
            channelName = transportName;
            communicationContextName = clientContext;

            // Registration happens last, so the channel is published only once Name and the
            // context name are set; Name returns null before this point.
            distributedTaskConfigurationService = services.Get<IDistributedTaskConfigurationService>();
            distributedTaskConfigurationService.AddChannel( this );
        }

        /// <summary>
        /// Деинициализирует канал передачи заданий
        /// </summary>
        public override void Deinitialize()
        {
            // Assumes Initialize ran first; otherwise the configuration service field is still
            // null.
            distributedTaskConfigurationService.RemoveChannel( this );
        }

        /// <summary>
        /// Возвращает обьект для регистрации в сервисе распределенного обмена
        /// </summary>
        /// <returns>Транспортный провайдер с контекстом клиента</returns>
        public IDistributedTaskTransportProvider CreateTransportProvider()
        {
            // A new provider is built on each call, bound to the client context named in
            // configuration.
            return DistributedTaskClientService.CreateTransportProviderWithContext( serviceCollection, communicationContextName );
        }
    }
}
