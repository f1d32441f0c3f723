/*
 * Pairs one cached blob service with the maintenance service that looks after it, keyed by the
 * marker file path captured at construction. Shutdown and recovery both ask the maintenance
 * service first to unregister that path and then to clean it up. Each step is guarded on its own,
 * so a failure in the first does not skip the second. SafeShutdownService reports each failure as
 * a profiling entry, while Recover discards them. Both end by dropping the references held here.
 */
using System;
using System.Diagnostics;
using LorreNor.Instrumentation;
using LorreNor.Shared;
using GalveBex.BlobInfrastructure;

namespace LorreNor.BlobInfrastructure.Registration
{
    /// <summary>
    /// Информация о регистрации CachedBlobService.
    /// </summary>
    public sealed class CachedBlobServiceRegistrationInfo : IRequiresRecovery
    {
        #region Instance fields
        private CachedBlobService cachedBlobService;
        private ICachedBlobMaintenanceService maintenanceService;
        /// <summary>
        /// Copied once from the blob service so that it stays available as the key for
        /// unregistering and cleanup, even after the service reference is cleared.
        /// </summary>
        private readonly string markerFilePath;
        #endregion

        /// <summary>
        /// cachedBlobService must not be null. maintenanceService may be null; in that case
        /// shutdown only logs an error and recovery does nothing.
        /// </summary>
        public CachedBlobServiceRegistrationInfo(CachedBlobService cachedBlobService, ICachedBlobMaintenanceService maintenanceService)
        {
            if(cachedBlobService == null) throw new ArgumentNullException("cachedBlobService");
            this.cachedBlobService = cachedBlobService;
            this.markerFilePath = cachedBlobService.MarkerFilePath;
            this.maintenanceService = maintenanceService;
        }

        #region Instance methods
        public void SafeShutdownService(IInstrumentationService instrumentationService, string messageType)
        {
            // A local copy makes the null check and the later calls use the same reference even if
            // the field is cleared in the meantime.
            var maintenanceService = this.maintenanceService;
            // Without a maintenance service nothing can be unregistered or cleaned up. The method
            // logs and returns without clearing the fields, so a later Recover also returns at
            // once.
            if(maintenanceService == null)
            {
                var errorEntry = instrumentationService.CreateProfilingEntry(
                    TraceEventType.Error,
                    (ushort)InfrastructureSelfComponentIdentifier.CachedBlobMaintenanceService,
                    messageType,
                    (ushort)UFSelfInstrumentationMessageId.ShutdownComponentUnexpectedError);
                ProfilingEntryHelper.SetMessage(errorEntry, "Ошибка останова экземпляра сервиса сегментов данных: не найден экземпляр сервиса обслуживания, необходимый для останова.");
                ProfilingEntryHelper.AddMonitoringItem(errorEntry, "MarkerFilePath", markerFilePath);
                instrumentationService.Write(errorEntry);
                return;
            }

            // Unregistering comes before cleanup. A failure here is logged but does not return, so
            // cleanup is still attempted.
            try
            {
                maintenanceService.TryUnregisterMaintainedService(markerFilePath);
            }
            catch (Exception ex)
            {
                var errorEntry = instrumentationService.CreateProfilingEntry(
                    TraceEventType.Error,
                    (ushort)InfrastructureSelfComponentIdentifier.CachedBlobMaintenanceService,
                    messageType,
                    (ushort)UFSelfInstrumentationMessageId.ShutdownComponentUnexpectedError);
                ProfilingEntryHelper.SetMessage(errorEntry, "Ошибка останова экземпляра сервиса сегментов данных: ошибка при выполнении отмены регистрации в сервисе обслуживания.");
                ProfilingEntryHelper.AddMonitoringItem(errorEntry, "MarkerFilePath", markerFilePath);
                ProfilingEntryHelper.AddMonitoringItem(errorEntry, "Exception", ex);
                instrumentationService.Write(errorEntry);
            }

            // Cleanup runs whether or not unregistering succeeded. Its failure is logged as well,
            // and the fields are cleared afterwards in every case.
            try
            {
                maintenanceService.TryCleanupMaintainedService(markerFilePath);
            }
            catch (Exception ex)
            {
                var errorEntry = instrumentationService.CreateProfilingEntry(
                    TraceEventType.Error,
                    (ushort)InfrastructureSelfComponentIdentifier.CachedBlobMaintenanceService,
                    messageType,
                    (ushort)UFSelfInstrumentationMessageId.ShutdownComponentUnexpectedError);
                ProfilingEntryHelper.SetMessage(errorEntry, "Ошибка останова экземпляра сервиса сегментов данных: ошибка при выполнении очистки расположения временных файлов.");
                ProfilingEntryHelper.AddMonitoringItem(errorEntry, "MarkerFilePath", markerFilePath);
                ProfilingEntryHelper.AddMonitoringItem(errorEntry, "Exception", ex);
                instrumentationService.Write(errorEntry);
            }

            // With both fields cleared, a later Recover returns at once instead of repeating the
            // unregister and cleanup calls.
            this.cachedBlobService = null;
            this.maintenanceService = null;
        }
        #endregion
        /// <summary>
        /// Runs the same two steps as SafeShutdownService, in the same order, but throws away every
        /// exception because no instrumentation service is available here.
        /// </summary>
        void IRequiresRecovery.Recover()
        {
            var maintenanceService = this.maintenanceService;
            if(maintenanceService == null)
                return;

            try
            {
                maintenanceService.TryUnregisterMaintainedService(markerFilePath);
            }
            catch { }
            
            try
            {
                maintenanceService.TryCleanupMaintainedService(markerFilePath);
            }
            catch { }
            
            this.cachedBlobService = null;
            this.maintenanceService = null;
        }
    }
}
