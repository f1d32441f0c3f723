using System;
using System.Collections.Generic;
using LorreNor.Communication;
using LorreNor.DistributedTasks;
using LorreNor.Shared;

namespace LorreNor.ReportGenerator
{
    /// <summary>
    /// Планировщик обработки заявок на формирование печатных форм ( Server )
    /// </summary>
    [DistributedTaskChannel( "ReportRequestServerChannel", DistributedTaskChannelType.Server, typeof( ReportRequestDistributedTaskDefinition ), new Type[] { } )]
    public class ReportRequestDistributedTaskServerChannel : DistributedTaskChannelBase<ReportRequestDistributedTaskDefinition>
    {
        // A shared empty array, so every call returns the same instance instead of allocating a
        // new one.
        private static readonly string[] ZeroStringArray = new string[0];
        // The name is fixed and matches the one in the channel attribute, so no configuration
        // attributes are needed.
        private const string ReportRequestServerChannelName = "ReportRequestServerChannel";

        /// <summary>
        /// Имя канала
        /// </summary>
        public override string Name
        {
            get { return ReportRequestServerChannelName; }
        }

        #region Overrided Members


        /// <summary>
        /// Возвращает пустой перечень атрибутов
        /// </summary>
        public override string[] GetKnownAttributes()
        {
            return (ZeroStringArray);
        }

        /// <summary>
        /// Инициализирует службы
        /// </summary>
        /// <param name="services">Коллекция служб</param>
        /// <param name="attributes">Атрибуты заданные при конфигурации</param>
        public override void Initialize( IReadOnlyServiceCollection services, Dictionary<string, string> attributes )
        {
            if (services == null)
                throw new ArgumentNullException( "services" );

            // The transport provider is placed in the service host so remote clients can reach it;
            // nothing here removes it again, so Deinitialize has no work to do.
            var serviceHost = services.Get<IServiceHost>();
            var taskTransportProvider = new DistributedTaskTransportProvider( services );
            serviceHost.Add( typeof( IDistributedTaskTransportProvider ), taskTransportProvider );
        }

        /// <summary>
        /// Деинициализирует канал передачи заданий
        /// </summary>
        public override void Deinitialize()
        {
        }

        #endregion
    }
}
