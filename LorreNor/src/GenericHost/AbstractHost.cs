using LorreNor.Shared;
using System;

namespace LorreNor.GenericHost
{
    /// <summary>
    /// Базовый класс для реализации хоста приложения
    /// </summary>
    internal abstract class AbstractHost : IApplicationHost
    {
        private readonly ApplicationHostInfo currentStatusInfo;
        private readonly IServiceCollection services;


        /// <summary>
        /// Конструктор базового класса
        /// </summary>
        /// <param name="hostEngine">Ссылка на экземпляр хоста</param>
        /// <param name="services">Коллекция сервисов хоста</param>
        /// <exception cref="ArgumentNullException">Если хост приложения не задан; Если служебная коллекция не задана</exception>
        protected AbstractHost(IHostEngineService hostEngine, IServiceCollection services)
        {
            if (hostEngine == null) throw new ArgumentNullException("hostEngine");
            if (services == null) throw new ArgumentNullException("services");
            // The status info records the concrete host type from GetType(), not AbstractHost.
            currentStatusInfo = new ApplicationHostInfo(hostEngine.EngineSetup.HostName, GetType());
            this.services = services;
        }
        
        /// <summary>
        /// Коллекция сервисов хоста
        /// </summary>
        public IServiceCollection Services => services;

        /// <summary>
        /// Created once in the constructor and shared; it is never replaced.
        /// </summary>
        public ApplicationHostInfo CurrentStatusInfo => currentStatusInfo;
    }

}
