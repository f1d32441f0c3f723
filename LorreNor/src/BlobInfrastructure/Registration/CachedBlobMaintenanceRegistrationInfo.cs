/*
 * Holds one maintenance service instance for the host and releases it in one of two ways.
 * SafeShutdownService atomically takes the instance out of the shared field, disposes it and
 * writes exactly one profiling entry that describes the outcome. Recover disposes whatever
 * instance is still stored and logs nothing.
 */
#region Using

using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using LorreNor.Cache.Configuration;
using LorreNor.GenericHost;
using LorreNor.GenericHost.Configuration;
using LorreNor.Instrumentation;
using LorreNor.Shared;
using GalveBex.BlobInfrastructure;

#endregion
namespace LorreNor.BlobInfrastructure.Registration
{
	/// <summary>
	/// Информация о регистрации CachedBlobMaintenanceService.
	/// </summary>
	internal sealed class CachedBlobMaintenanceRegistrationInfo : IRequiresRecovery 
	{
		#region Instance fields
		/// <summary>
		/// Shared by both release paths; SafeShutdownService sets it to null, while Recover leaves
		/// it as it is.
		/// </summary>
		private CachedBlobMaintenanceService service;
		#endregion

		public CachedBlobMaintenanceRegistrationInfo(CachedBlobMaintenanceService service)
		{
			this.service = service;
		}

		#region Instance methods
		public void SafeShutdownService(IInstrumentationService instrumentationService, string messageType)
		{
			// Exchange swaps in null atomically, so only the first of several concurrent or
			// repeated shutdown calls receives the instance; later calls see null and log an error
			// instead of disposing it.
			var settings = Interlocked.Exchange(ref this.service, null);
			if (settings == null)
			{
				var waringEntry = instrumentationService.CreateProfilingEntry(
					TraceEventType.Error,
					(ushort)InfrastructureSelfComponentIdentifier.CachedBlobMaintenanceService,
					messageType,
					(ushort)UFSelfInstrumentationMessageId.ShutdownComponentUnexpectedError);
				ProfilingEntryHelper.SetMessage(waringEntry, "Ошибка останова экземпляра сервиса обслуживания сегментов данных: не найден экземпляр сервиса для останова.");
				instrumentationService.Write(waringEntry);
				return;
			}

			// If Dispose throws, the error entry is written and the method returns, so the success
			// entry is skipped; the field is already null in both cases.
			try
			{
				settings.Dispose();
			}
			catch (Exception ex)
			{
				var errorEntry = instrumentationService.CreateProfilingEntry(
					TraceEventType.Error,
					(ushort)InfrastructureSelfComponentIdentifier.CachedBlobMaintenanceService,
					messageType,
					(ushort)UFSelfInstrumentationMessageId.ShutdownComponentUnexpectedError);
				ProfilingEntryHelper.SetMessage(errorEntry, "Ошибка останова экземпляра сервиса обслуживания сегментов данных.");
				ProfilingEntryHelper.AddMonitoringItem(errorEntry, "Exception", ex);
				instrumentationService.Write(errorEntry);
				return;
			}

			var entry = instrumentationService.CreateProfilingEntry(
				TraceEventType.Information,
				(ushort)InfrastructureSelfComponentIdentifier.CachedBlobMaintenanceService,
				messageType,
				(ushort)UFSelfInstrumentationMessageId.ShutdownComponentUnexpectedError);
			ProfilingEntryHelper.SetMessage(entry, "Cервис обслуживания сегментов данных успешно остановлен.");
			instrumentationService.Write(entry);
		}
		#endregion
		/// <summary>
		/// Reads the field without clearing it, so a later SafeShutdownService call still takes and
		/// disposes the same instance.
		/// </summary>
		void IRequiresRecovery.Recover()
		{
			var service = this.service;
			if (service == null)
				return;

			service.Dispose();
		}
	}
}
