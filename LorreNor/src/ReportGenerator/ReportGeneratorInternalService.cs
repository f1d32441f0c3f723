/*
 * Routes report work to named report factories held in a thread-safe map, and records every
 * operation in the instrumentation service. Callers first register factories with
 * TryRegisterFactory; each later call picks its factory by the name carried in a token or in the
 * settings. Lookups skip factories whose IsValidFactory is false. Calls made with a public token
 * first turn it into a private token. Most operations build one information profiling entry,
 * switch it to Error if something throws, and write it in a finally block so it is logged on every
 * path.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq;
using LorreNor.Instrumentation;
using LorreNor.Shared;
using LorreNor.Factory;
using GalveBex.BlobInfrastructure;

namespace LorreNor.ReportGenerator
{
    /// <summary>
    /// Внутренний сервис получения сформированных печатных форм
    /// </summary>
    internal sealed class ReportGeneratorInternalService : IReportGeneratorInternalService, IReportFactoriesIntegrationService
    {
        /// <summary>
        /// Category shared by every message type this class builds through MadeMessageType.
        /// </summary>
        private const string ProfilingCategory = "Core-ReportGenerator";
        /// <summary>
        /// Event id given to the separate error entries that AddErrorProfileEntry writes.
        /// </summary>
        private const int ProfilingErrorEventId = 2;
        private const int ProfilingDefaultEventId = 3;
        /// <summary>
        /// Passed to every CreateProfilingEntry call in this class, both the information entries
        /// and the error entries.
        /// </summary>
        private const int SlowOperationThresholdInMilliseconds = 100;

        /// <summary>
        /// Root collection that the constructor draws the instrumentation service from;
        /// CreatePrintForm also hands it on to the print-form tools.
        /// </summary>
        private readonly IReadOnlyServiceCollection serviceCollection;

        /// <summary>
        /// Only stored here and exposed through PublishChannels; this class makes no decision based
        /// on it.
        /// </summary>
        private readonly bool publishChannels;

        private readonly IInstrumentationService instrumentationService;

        /// <summary>
        /// Factories keyed by FactoryName with the dictionary's default string comparison, so the
        /// lookup is case-sensitive. It also holds factories that later report IsValidFactory as
        /// false.
        /// </summary>
        private readonly ConcurrentDictionary<string, IReportGeneratorFactory> factories;

        /// <summary>
        /// Fails fast: a missing instrumentation service throws here, so every other method can use
        /// the field without a null check.
        /// </summary>
        public ReportGeneratorInternalService(IReadOnlyServiceCollection serviceCollection, bool publishChannels)
        {
            if (serviceCollection == null)
                throw new ArgumentNullException("serviceCollection");

            this.serviceCollection = serviceCollection;
            this.publishChannels = publishChannels;
            this.factories = new ConcurrentDictionary<string, IReportGeneratorFactory>();

            // Resolved once and kept for the life of the service; every later profiling entry goes
            // through this instance.
            this.instrumentationService = (IInstrumentationService)this.serviceCollection.GetService(typeof(IInstrumentationService));
            if (this.instrumentationService == null)
                throw new ServiceNotFoundException(typeof(IInstrumentationService), "ReportGeneratorInternalService.rootServiceProvider");
        }

        /// <summary>
        /// Joins the fixed category with a single operation name, so entries of the same kind can
        /// be grouped, for example "DeleteRequest" within "Core-ReportGenerator".
        /// </summary>
        private static string MadeMessageType(string messageType)
        {
            return Profiling.MadeMessageType( ProfilingCategory, new string[] { messageType } );
        }

        /// <summary>
        /// Unlike the other operations, this method never throws for a bad token, an unknown
        /// factory or a factory failure. Each of these becomes a separate error entry and a false
        /// result, which lets DeleteRequests keep going through its batch.
        /// </summary>
        private bool TryDeleteRequest(RequestPublicToken requestToken)
        {
            // An undefined token is logged as an ArgumentException without being thrown, and no
            // information entry is written for it.
            if (requestToken.IsUndefined)
            {
                ArgumentException exception = new ArgumentException( "Передан не инициализированный описатель заявки на подготовку печатной формы", "requestToken" );

                AddErrorProfileEntry( "Удаление заявки", "DeleteRequest", exception, requestToken );
                return false;
            }

            // An unknown or invalid factory ends the method here, before the information entry is
            // created, so only the error entry is logged.
            if (!TryGetReportFactory(requestToken.FactoryName, out IReportGeneratorFactory factory))
            {
                UnknownReportFactoryException exception = new UnknownReportFactoryException( "Фабрика с именем [" + requestToken.FactoryName + "] не найдена" );

                AddErrorProfileEntry( "Удаление заявки", "DeleteRequest", exception, requestToken );
                return false;
            }

            // On failure this entry keeps the Information type; the error details go in the
            // separate entry written by AddErrorProfileEntry.
            var profilingEntry = instrumentationService.CreateProfilingEntry( System.Diagnostics.TraceEventType.Information, ProfilingDefaultEventId, MadeMessageType( "DeleteRequest" ), SlowOperationThresholdInMilliseconds );
            profilingEntry.AddMonitoringItem( "ReportRequestToken", requestToken );
            profilingEntry.SetMessage( "Удаление заявки" );

            try
            {
                // Factories work only with private tokens, so the public token is converted before
                // the call.
                RequestPrivateToken privateToken = RequestPrivateToken.CreatePrivateToken( requestToken );
                // The factory's own bool result is passed straight back. Its out exception is not
                // logged or returned.
                return factory.TryDeleteRequest( privateToken, out Exception deleteException );
            }
            catch (Exception ex)
            {
                AddErrorProfileEntry( "Удаление заявки", "DeleteRequest", ex, requestToken );
                return false;
            }
            finally
            {
                // Runs on success, on a false result and after the catch, so every attempt that
                // reached a factory leaves an information entry.
                instrumentationService.Write( profilingEntry );
            }
        }

        /// <summary>
        /// Writes a self-contained Error entry at once. The monitoring item is keyed by its runtime
        /// type name, for example "RequestPublicToken".
        /// </summary>
        private void AddErrorProfileEntry(string message, string messageType, Exception exception, object monitoringItem = null)
        {
            IProfilingEntry profilingEntry = instrumentationService.CreateProfilingEntry( TraceEventType.Error, ProfilingErrorEventId, MadeMessageType( messageType ), SlowOperationThresholdInMilliseconds );
            profilingEntry.SetMessage( message );

            // The parameter is optional, so callers without a context object still get an entry
            // that holds only the message and the exception.
            if (monitoringItem != null)
                profilingEntry.AddMonitoringItem( monitoringItem.GetType().Name, monitoringItem );

            profilingEntry.AddMonitoringItem( "Exception", exception );
            instrumentationService.Write( profilingEntry );
        }

        /// <summary>
        /// Имена всех зарегистрированных фабрик
        /// </summary>
        public IEnumerable<string> FactoryNames
        {
            get
            {
                // Evaluated lazily, so each enumeration re-reads the map and IsValidFactory. A
                // factory whose validity changes shows up or drops out on the next pass.
                return from f in factories where f.Value.IsValidFactory select f.Key;
            }
        }

        /// <summary>
        /// Зарегистрированные фабрики
        /// </summary>
        public ICollection<IReportGeneratorFactory> Factories
        {
            // Unlike FactoryNames, this returns every registered factory, including ones whose
            // IsValidFactory is false.
            get { return factories.Values; }
        }

        /// <summary>
        /// Возвращает true - если необходимо зарегистрировать каналы передачи в конфигурацию
        /// </summary>
        public bool PublishChannels
        {
            get { return publishChannels; }
        }

        /// <summary>
        /// Регистрирует фабрику формирования печатной формы
        /// </summary>
        /// <param name="factory">Фабрика формирования печатной формы</param>
        /// <param name="resultCode">Результат создания</param>
        public bool TryRegisterFactory(IReportGeneratorFactory factory, out ReportGeneratorAddFactoryResult resultCode)
        {
            // A null factory or an empty name is a caller error and throws. A duplicate name is an
            // expected outcome and is reported through resultCode instead.
            if (factory == null)
                throw new ArgumentNullException( "factory" );
            if (string.IsNullOrEmpty( factory.FactoryName ))
                throw new ArgumentException( "Имя фабрики должно быть не пустой строкой", "factory" );

            // TryAdd is atomic: when two threads register the same name at once, exactly one wins
            // and the other gets DuplicateFactoryName. An invalid factory still takes up its name.
            if (!factories.TryAdd( factory.FactoryName, factory ))
            {
                resultCode = ReportGeneratorAddFactoryResult.DuplicateFactoryName;
                return false;
            }

            resultCode = ReportGeneratorAddFactoryResult.Success;
            return true;
        }

        /// <summary>
        /// Возвращает фабрику отчетов по имени
        /// </summary>
        /// <param name="factoryName">Название фабрики</param>
        /// <param name="factory">Фабрика отчетов</param>
        /// <returns>Результат получения фабрики по имени</returns>
        public bool TryGetReportFactory(string factoryName, out IReportGeneratorFactory factory)
        {
            // The dictionary throws ArgumentNullException for a null key, so a null factoryName
            // throws here instead of returning false.
            if (!factories.TryGetValue( factoryName, out factory ))
                return false;
            // A factory that is present but invalid is treated as absent, and the out value is
            // reset to null so callers never get it.
            if (factory != null && factory.IsValidFactory)
                return true;

            factory = null;
            return false;
        }

        /// <summary>
        /// Возвращает формируемый отчет по его описателю
        /// </summary>
        /// <param name="requestToken">Уникальный идентификатор заявки</param>
        /// <param name="reportRequest">Формируемый отчет</param>
        /// <returns>Результат получения описания отчета</returns>
        public bool TryGetReport(RequestPublicToken requestToken, out IReportRequest reportRequest)
        {
            // The checks before the try throw directly and write no profiling entry. Only failures
            // inside the factory call are logged.
            if (requestToken.IsUndefined)
                throw new ArgumentException( "Передан не инициализированный описатель заявки на подготовку печатной формы", "requestToken" );
            if (!TryGetReportFactory( requestToken.FactoryName, out IReportGeneratorFactory factory ))
                throw new UnknownReportFactoryException( "Фабрика с именем [" + requestToken.FactoryName + "] не найдена" );

            var profilingEntry = instrumentationService.CreateProfilingEntry( System.Diagnostics.TraceEventType.Information, ProfilingDefaultEventId, MadeMessageType( "TryGetReport" ), SlowOperationThresholdInMilliseconds );
            profilingEntry.SetMessage( "Получение описания отчета" );
            profilingEntry.AddMonitoringItem( "ReportRequestToken", requestToken );
            try
            {
                // Public-token overload: the token is converted here. The explicit private-token
                // overload below passes its token through unchanged.
                RequestPrivateToken privateToken = RequestPrivateToken.CreatePrivateToken( requestToken );
                if (!factory.TryGetRequest( privateToken, out ReportRequestDataContext reportRequestDataContext ))
                {
                    reportRequest = null;
                    return false;
                }

                // The factory's data context is wrapped in a new ReportRequest on each call, so
                // two lookups of the same request give separate objects.
                reportRequest = new ReportRequest( reportRequestDataContext );
                profilingEntry.AddMonitoringItem( "Report", reportRequest );
                return true;
            }
            catch (Exception ex)
            {
                // The original exception is rethrown unchanged after it is recorded, so callers
                // see the factory's own exception type.
                profilingEntry.ChangeEventType( System.Diagnostics.TraceEventType.Error );
                profilingEntry.AddMonitoringItem( "Exception", ex );
                throw;
            }
            finally
            {
                instrumentationService.Write( profilingEntry );
            }
        }

        #region Implementation of IReportGeneratorInternalService

        /// <summary>
        /// Runs the whole print-form pipeline in this call, with no request registration. On
        /// success it returns the blobs in the order the tools added them. On either a false result
        /// or an exception it throws a single ReportGeneratorStreamingServiceException.
        /// </summary>
        CachedBlob [] IReportGeneratorInternalService.CreatePrintForm( IReadOnlyServiceCollection publicServiceCollection, PrepareReportParameters reportParameters)
        {
            if (reportParameters == null)
                throw new ArgumentNullException( "reportParameters" );

            var profilingEntry = instrumentationService.CreateProfilingEntry( System.Diagnostics.TraceEventType.Information, ProfilingDefaultEventId, MadeMessageType( "CreatePrintForm" ), SlowOperationThresholdInMilliseconds );
            profilingEntry.SetMessage( "Формирование быстрого отчета" );
            profilingEntry.AddMonitoringItem( "ReportParameters", reportParameters );

            // The tools fill this list. On success only each item's CachedBlob is kept in the
            // returned array.
            var cachedBlobs = new List<ReportBlobInfo>();
            Exception stepFailedException;
            try
            {
                // A new tools instance is made for each call through the shared factory service,
                // so no tool state is shared between print forms.
                var prepareReporUnitTools = FactoryService.Default.CreateInstance<IPrepareReporUnitTools>();

                // A false result leaves the try block with stepFailedException set by the tools,
                // and control falls through to the throw after the finally block.
                if (prepareReporUnitTools.TryCreatePrintForm( profilingEntry, serviceCollection, publicServiceCollection, reportParameters, cachedBlobs, out stepFailedException))
                {

                    return cachedBlobs.Select( i => i.CachedBlob ).ToArray();
                }               
            }
            catch (Exception ex)
            {
                // Setting stepFailedException here means the exception from the try and a false
                // result both reach the same wrapping throw below.
                profilingEntry.ChangeEventType( System.Diagnostics.TraceEventType.Error );
                profilingEntry.AddMonitoringItem( "Exception", ex );
                stepFailedException = ex;
            }
            finally
            {
                instrumentationService.Write( profilingEntry );
            }

            // Reached only when the pipeline returned false or threw. The cause travels as the
            // inner exception.
            throw new ReportGeneratorStreamingServiceException( "Возникла ошибка при формировании быстрого отчета.", stepFailedException );
        }

        /// <summary>
        /// Registers a request with the factory named in the settings and returns the private token
        /// that the factory issues.
        /// </summary>
        RequestPrivateToken IReportGeneratorInternalService.CreateReportRequest( ReportRequestSettings settings, IPrepareReportAction prepareReportAction)
        {
            if (settings == null)
                throw new ArgumentNullException( "settings" );
            if (prepareReportAction == null)
                throw new ArgumentNullException( "prepareReportAction" );
            if (!TryGetReportFactory( settings.FactoryName, out IReportGeneratorFactory factory ))
                throw new UnknownReportFactoryException( "Фабрика с именем [" + settings.FactoryName + "] не найдена" );

            var profilingEntry = instrumentationService.CreateProfilingEntry( System.Diagnostics.TraceEventType.Information, ProfilingDefaultEventId, MadeMessageType( "CreateReportRequest" ), SlowOperationThresholdInMilliseconds );
            profilingEntry.SetMessage( "Заявка: " + settings.ReportDescription );
            try
            {
                // The cast to IPrepareReportActionInternal sits inside the try. An action that
                // does not implement it causes an InvalidCastException, which is logged as an
                // error and rethrown.
                RequestPrivateToken privateToken = factory.RegisterRequest( settings, (IPrepareReportActionInternal) prepareReportAction );
                profilingEntry.CreateCheckpoint( "DistributedTaskService-Add-Result", "Получен результат" );
                profilingEntry.AddMonitoringItem( "ReportKey", privateToken );

                return privateToken;
            }
            catch (Exception ex)
            {
                profilingEntry.ChangeEventType( System.Diagnostics.TraceEventType.Error );
                profilingEntry.AddMonitoringItem( "Exception", ex );
                throw;
            }
            finally
            {
                instrumentationService.Write( profilingEntry );
            }
        }

        /// <summary>
        /// Same steps as the public-token TryGetReport, except the token is already private and
        /// goes to the factory as is.
        /// </summary>
        bool IReportGeneratorInternalService.TryGetReport( RequestPrivateToken requestToken, out IReportRequest reportRequest)
        {
            if (requestToken.IsUndefined)
                throw new ArgumentException( "Передан не инициализированный описатель заявки на подготовку печатной формы", "requestToken" );
            if (!TryGetReportFactory( requestToken.FactoryName, out IReportGeneratorFactory factory ))
                throw new UnknownReportFactoryException( "Фабрика с именем [" + requestToken.FactoryName + "] не найдена" );

            var profilingEntry = instrumentationService.CreateProfilingEntry( System.Diagnostics.TraceEventType.Information, ProfilingDefaultEventId, MadeMessageType( "TryGetReport" ), SlowOperationThresholdInMilliseconds );
            profilingEntry.SetMessage( "Получение описания отчета" );
            profilingEntry.AddMonitoringItem( "ReportRequestToken", requestToken );
            try
            {
                // A false result means the factory has no such request. It returns false, not an
                // exception, and the entry stays Information.
                if (!factory.TryGetRequest( requestToken, out ReportRequestDataContext reportRequestDataContext ))
                {
                    reportRequest = null;
                    return false;
                }

                reportRequest = new ReportRequest( reportRequestDataContext );
                profilingEntry.AddMonitoringItem( "Report", reportRequest );
                return true;
            }
            catch (Exception ex)
            {
                profilingEntry.ChangeEventType( System.Diagnostics.TraceEventType.Error );
                profilingEntry.AddMonitoringItem( "Exception", ex );
                throw;
            }
            finally
            {
                instrumentationService.Write( profilingEntry );
            }
        }

        /// <summary>
        /// Asks every factory for requests in the filter's collection. When any factory reports an
        /// error, the combined results are dropped and an AggregateException is thrown instead.
        /// </summary>
        IEnumerable<IReportRequest> IReportGeneratorInternalService.SelectReports( ReportSelectFilter filter)
        {
            if (filter == null)
                throw new ArgumentNullException( "filter" );

            var profilingEntry = instrumentationService.CreateProfilingEntry( System.Diagnostics.TraceEventType.Information, ProfilingDefaultEventId, MadeMessageType( "SelectReports" ), SlowOperationThresholdInMilliseconds );
            profilingEntry.SetMessage( "CollectionId: " + filter.CollectionId );

            var result = new List<IReportRequest>();
            try
            {
                var exceptions = new List<Exception>();
                // Goes over Factories, not the validated lookup, so factories with IsValidFactory
                // false are queried too.
                foreach (var factory in this.Factories)
                {
                    Exception exception;

                    // Each factory reports failure through the out parameter and not by throwing,
                    // so one failing factory does not stop the loop.
                    var reportRequestDataContexts = factory.GetRequests( filter.CollectionId, out exception );

                    if (exception != null)
                        exceptions.Add( exception );

                    foreach (var reportRequestDataContext in reportRequestDataContexts)
                    {
                        result.Add( new ReportRequest( reportRequestDataContext ) );
                    }
                }

                profilingEntry.CreateCheckpoint( "AggregateGetReports", "Собрали результаты выполнения" );

                // Thrown only after every factory has been asked, so the AggregateException holds
                // every factory error, for example two entries when two of three factories fail.
                if (exceptions.Count > 0)
                    throw new AggregateException( "Ошибка получения отчетов.", exceptions );
            }
            catch (Exception ex)
            {
                profilingEntry.ChangeEventType( System.Diagnostics.TraceEventType.Error );
                profilingEntry.AddMonitoringItem( "Exception", ex );
                throw;
            }
            finally
            {
                instrumentationService.Write( profilingEntry );
            }

            return result;
        }

        /// <summary>
        /// Removes a request by its private token. Bad tokens or unknown factories throw, while a
        /// failure inside the factory gives false after an Error entry.
        /// </summary>
        bool IReportGeneratorInternalService.TryDeleteReportTemporary( RequestPrivateToken requestToken)
        {
            if (requestToken.IsUndefined)
                throw new ArgumentException( "Передан не инициализированный описатель заявки на подготовку печатной формы", "requestToken" );
            if (!TryGetReportFactory( requestToken.FactoryName, out IReportGeneratorFactory factory ))
                throw new UnknownReportFactoryException( "Фабрика с именем [" + requestToken.FactoryName + "] не найдена" );

            var profilingEntry = instrumentationService.CreateProfilingEntry( System.Diagnostics.TraceEventType.Information, ProfilingDefaultEventId, MadeMessageType( "GetReport" ), SlowOperationThresholdInMilliseconds );
            profilingEntry.AddMonitoringItem( "ReportRequestToken", requestToken );
            profilingEntry.SetMessage( "Удаление отчета" );

            try
            {
                // The factory's bool is returned and its out exception is dropped. Only exceptions
                // thrown by the call reach the catch.
                return factory.TryDeleteRequest( requestToken, out Exception deleteException );
            }
            catch (Exception ex)
            {
                profilingEntry.ChangeEventType( System.Diagnostics.TraceEventType.Error );
                profilingEntry.AddMonitoringItem( "Exception", ex );
                return false;
            }
            finally
            {
                instrumentationService.Write( profilingEntry );
            }
        }

        /// <summary>
        /// Deletes a batch through TryDeleteRequest and reports which tokens succeeded. A failure
        /// is recorded only by the token being absent from deletedTokens.
        /// </summary>
        void IReportGeneratorInternalService.DeleteRequests( RequestPublicToken [] requestTokens, out RequestPublicToken [] deletedTokens)
        {
            if (requestTokens == null)
                throw new ArgumentNullException( "requestTokens" );
            // An empty input gives an empty array, never null, so callers can read deletedTokens
            // without a check.
            if (requestTokens.Length == 0)
            {
                deletedTokens = new RequestPublicToken[0];
            }
            else
            {
                var resultList = new List<RequestPublicToken>();
                for (int i = 0; i < requestTokens.Length; i++)
                {
                    RequestPublicToken requestToken = requestTokens[i];
                    // Tokens are handled one by one in input order. A token given twice is tried
                    // twice and can appear in the result once or twice.
                    if (TryDeleteRequest( requestToken ))
                        resultList.Add( requestToken );
                }

                deletedTokens = resultList.ToArray();
            }
        }

        /// <summary>
        /// Reads one blob of the given type for a request, using a private token.
        /// </summary>
        CachedBlob  IReportGeneratorInternalService.ReadRequest( RequestPrivateToken requestToken, string blobType)
        {
            if (requestToken.IsUndefined)
                throw new ArgumentException( "Передан не инициализированный описатель заявки на подготовку печатной формы", "requestToken" );
            if (!TryGetReportFactory( requestToken.FactoryName, out IReportGeneratorFactory factory ))
                throw new UnknownReportFactoryException( "Фабрика с именем [" + requestToken.FactoryName + "] не найдена" );

            var profilingEntry = instrumentationService.CreateProfilingEntry( System.Diagnostics.TraceEventType.Information, ProfilingDefaultEventId, MadeMessageType( "GetReport" ), SlowOperationThresholdInMilliseconds );
            profilingEntry.SetMessage( "Получение отчета" );
            profilingEntry.AddMonitoringItem( "ReportRequestToken", requestToken );
            profilingEntry.AddMonitoringItem( "BlobType", blobType );

            try
            {
                // The blobType value is passed to the factory as is; any check on it is left to
                // the factory.
                return factory.ReadRequestBlob( requestToken, blobType );
            }
            catch (Exception ex)
            {
                profilingEntry.ChangeEventType( System.Diagnostics.TraceEventType.Error );
                profilingEntry.AddMonitoringItem( "Exception", ex );
                // Any factory failure is wrapped, so callers of either ReadRequest overload always
                // see ReportGeneratorStreamingServiceException with the cause inside.
                throw new ReportGeneratorStreamingServiceException( "Возникла ошибка при загрузке печатного образа с сервера.", ex );
            }
            finally
            {
                instrumentationService.Write( profilingEntry );
            }
        }

        /// <summary>
        /// Public-token form of ReadRequest. It differs from the private-token form only in
        /// converting the token first.
        /// </summary>
        CachedBlob  IReportGeneratorInternalService.ReadRequest( RequestPublicToken requestToken, string blobType)
        {
            if (requestToken.IsUndefined)
                throw new ArgumentException( "Передан не инициализированный описатель заявки на подготовку печатной формы", "requestToken" );
            if (!TryGetReportFactory( requestToken.FactoryName, out IReportGeneratorFactory factory ))
                throw new UnknownReportFactoryException( "Фабрика с именем [" + requestToken.FactoryName + "] не найдена" );

            var profilingEntry = instrumentationService.CreateProfilingEntry( System.Diagnostics.TraceEventType.Information, ProfilingDefaultEventId, MadeMessageType( "GetReport" ), SlowOperationThresholdInMilliseconds );
            profilingEntry.SetMessage( "Получение отчета" );
            profilingEntry.AddMonitoringItem( "ReportRequestToken", requestToken );
            profilingEntry.AddMonitoringItem( "BlobType", blobType );

            try
            {
                // The conversion is inside the try, so a failure here is also logged and wrapped
                // in the streaming exception.
                RequestPrivateToken privateToken = RequestPrivateToken.CreatePrivateToken( requestToken );

                return factory.ReadRequestBlob( privateToken, blobType );
            }
            catch (Exception ex)
            {
                profilingEntry.ChangeEventType( System.Diagnostics.TraceEventType.Error );
                profilingEntry.AddMonitoringItem( "Exception", ex );
                throw new ReportGeneratorStreamingServiceException( "Возникла ошибка при загрузке печатного образа с сервера.", ex );
            }
            finally
            {
                instrumentationService.Write( profilingEntry );
            }
        }

        /// <summary>
        /// Returns the lazily filtered FactoryNames query, so invalid factories are left out and
        /// each enumeration reflects the current registrations.
        /// </summary>
        IEnumerable<string> IReportGeneratorInternalService.GetFactories()
        {
            return FactoryNames;
        }

        #endregion
    }
}
