using System;

namespace LorreNor.Shared
{
    /// <summary>
    /// Адаптирует <see cref="IServiceCollection"/> к экземпляру
    /// другого расширяемые коллекции служб.
    /// </summary>
    public class InstrumentedServiceCollectionAdapter : ServiceCollectionAdapter
    {
        #region Fields

        /// <summary>
        /// Shared with every child adapter created by CreateChildServiceCollection, so all levels
        /// log to the same writer.
        /// </summary>
        protected readonly LorreNor.Instrumentation.IInstrumentationService LogWriter;

        #endregion

        #region Constructor

        /// <summary>
        /// Создает экземпляр класса <see cref="InstrumentedServiceCollectionAdapter"/>.
        /// </summary>
        /// <param name="serviceCollection">Адаптируемый экземпляр коллекции служб.</param>
        public InstrumentedServiceCollectionAdapter(IServiceCollection serviceCollection, Instrumentation.IInstrumentationService logWriter)
            : base(serviceCollection)
        {
            LogWriter = logWriter;
        }
        #endregion

        #region ServiceCollectionAdapter Members

        /// <summary>
        /// Вставляет экземпляр определенного типа со стратегией построения по умолчанию.
        /// </summary>
        /// <param name="serviceType"><see cref="Type"/> экземпляра.</param>
        /// <param name="serviceInstance">Добавляемый экземпляр.</param>
        /// <exception cref="ArgumentNullException">
        /// serviceType - <paramref name="serviceType"/> == <see langword="null"/>
        /// -или-
        /// serviceInstance - <paramref name="serviceInstance"/> == <see langword="null"/>
        /// </exception>
        public override void Add(Type serviceType, object serviceInstance)
        {
            // The entry is filled before the call, so a null serviceType or serviceInstance throws
            // NullReferenceException here, before the base argument checks run.
            Instrumentation.IProfilingEntry entry = LogWriter.CreateProfilingEntry(System.Diagnostics.TraceEventType.Information, 3, "Core-ServiceCollection-AddService", 0);
            Instrumentation.ProfilingEntryHelper.AddMonitoringItem(entry, "Contract", serviceType.FullName);
            Instrumentation.ProfilingEntryHelper.AddMonitoringItem(entry, "Service", serviceInstance.GetType().FullName);
            try
            {
                base.Add(serviceType, serviceInstance);
            }
            catch
            {
                // Marks the entry as an error and rethrows with the original stack; the finally
                // block still writes the entry.
                entry.ChangeEventType(System.Diagnostics.TraceEventType.Error);
                throw;
            }
            finally
            {
                // Written once per call in both the success and failure paths. The null check does
                // not protect the catch block, which calls entry directly.
                entry?.Write();
            }
        }

        /// <summary>
        /// Регистрирует в контейнере стратегию по требованию для указанного типа.
        /// </summary>
        /// <param name="serviceType"><see cref="Type"/> экземпляра.</param>
        /// <exception cref="ArgumentNullException">
        /// serviceType - <paramref name="serviceType"/> == <see langword="null"/>
        /// </exception>
        public override void AddOnDemand(Type serviceType)
        {
            Instrumentation.IProfilingEntry entry = LogWriter.CreateProfilingEntry(System.Diagnostics.TraceEventType.Information, 3, "Core-ServiceCollection-AddOnDemand", 0);
            Instrumentation.ProfilingEntryHelper.AddMonitoringItem(entry, "Service", serviceType.FullName);
            try
            {
                base.AddOnDemand(serviceType);
            }
            catch
            {
                entry.ChangeEventType(System.Diagnostics.TraceEventType.Error);
                throw;
            }
            finally
            {
                entry?.Write();
            }
        }

        /// <summary>
        /// AddOnDemands the specified service type.
        /// </summary>
        /// <param name="serviceType">Type of the service.</param>
        /// <param name="registerAs">The register as.</param>
        public override void AddOnDemand(Type serviceType, Type registerAs)
        {
            // The contract here is registerAs, so registerAs being null fails here before the base
            // class sees it.
            Instrumentation.IProfilingEntry entry = LogWriter.CreateProfilingEntry(System.Diagnostics.TraceEventType.Information, 3, "Core-ServiceCollection-AddOnDemand", 0);
            Instrumentation.ProfilingEntryHelper.AddMonitoringItem(entry, "Contract", registerAs.FullName);
            Instrumentation.ProfilingEntryHelper.AddMonitoringItem(entry, "Service", serviceType.FullName);
            try
            {
                base.AddOnDemand(serviceType, registerAs);
            }
            catch
            {
                entry.ChangeEventType(System.Diagnostics.TraceEventType.Error);
                throw;
            }
            finally
            {
                entry?.Write();
            }
        }

        /// <summary>
        /// Adds the new.
        /// </summary>
        /// <param name="serviceType">Type of the service.</param>
        /// <returns></returns>
        public override object AddNew(Type serviceType)
        {
            Instrumentation.IProfilingEntry entry = LogWriter.CreateProfilingEntry(System.Diagnostics.TraceEventType.Information, 3, "Core-ServiceCollection-AddNew", 0);
            Instrumentation.ProfilingEntryHelper.AddMonitoringItem(entry, "Service", serviceType.FullName);
            try
            {
                // The finally block writes the entry after the result is computed but before it
                // reaches the caller.
                return base.AddNew(serviceType);
            }
            catch
            {
                entry.ChangeEventType(System.Diagnostics.TraceEventType.Error);
                throw;
            }
            finally
            {
                entry?.Write();
            }
        }

        ///<summary>
        ///Регистрирует в контейнере экземпляр, созданный из определенного типа, используя стратегию создания экземпляра, которая вызывает конструктор по умолчанию
        ///</summary>
        /// <param name="serviceType"><see cref="Type"/> экземпляра.</param>
        /// <param name="registerAs">Под которым экземпляр будет зарегистрирован.</param>
        /// <exception cref="ArgumentNullException">
        /// serviceType - <paramref name="serviceType"/> == <see langword="null"/>
        /// -или-
        /// registerAs = <paramref name="registerAs"/> == <see langword="null"/>
        ///</exception>
        public override object AddNew(Type serviceType, Type registerAs)
        {
            Instrumentation.IProfilingEntry entry = LogWriter.CreateProfilingEntry(System.Diagnostics.TraceEventType.Information, 3, "Core-ServiceCollection-AddNew", 0);
            Instrumentation.ProfilingEntryHelper.AddMonitoringItem(entry, "Service", serviceType.FullName);
            // The monitoring items are added in the order Service then Contract, the reverse of
            // Add; this only matters to consumers that read items by position.
            Instrumentation.ProfilingEntryHelper.AddMonitoringItem(entry, "Contract", registerAs.FullName);
            try
            {
                return base.AddNew(serviceType, registerAs);
            }
            catch
            {
                entry.ChangeEventType(System.Diagnostics.TraceEventType.Error);
                throw;
            }
            finally
            {
                entry?.Write();
            }
        }

        public override IServiceCollection CreateChildServiceCollection()
        {
            // Wrapping the child keeps registrations made in child collections profiled too.
            return new InstrumentedServiceCollectionAdapter(base.CreateChildServiceCollection(), LogWriter);
        }
        #endregion
    }
}
