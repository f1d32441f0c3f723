using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using LorreNor.GenericHost;

namespace GalveBex.BlobInfrastructure
{
    /// <summary>
    /// Обеспечивает обслуживание каталогов, связанных с сегментами временных данных.
    /// </summary>
    public sealed class CachedBlobMaintenanceService : MarshalByRefObject, ICachedBlobMaintenanceService, IPublishedService, IDisposable
    {
        /// <summary>
        /// Заглушка инструментализированной реализации
        /// </summary>
        public static readonly IInstrumentationService StubInstrumetation = new StubInstrumentationService();

        #region Constructors

        /// <summary>
        /// Создает новый экземпляр CachedBlobMaintenanceService 
        /// </summary>
        public CachedBlobMaintenanceService(IInstrumentationService log,
            ICachedBlobTimeService timeService,
            Settings settings)
        {
            if (log == null) throw new ArgumentNullException("log");
            if (timeService == null) throw new ArgumentNullException("timeService");
            if (settings == null) throw new ArgumentNullException("settings");

            this.log = log;
            this.timeService = timeService;
            this.settings = settings.MakeClone();

            serviceDeadTimeSec = settings.ServiceDeadTimeSec;
            cleanupIntervalSec = settings.CleanupIntervalSec;
            maintainIntervalSec = settings.MaintainIntervalSec;
            minIterationIntervalSec = settings.MinIterationIntervalSec;
            initialCleanupPauseSec = settings.InitialCleanupPauseSec;
            unavailableDirectoryCleanupPauseSec = settings.UnavailableDirectoryCleanupPauseSec;
            minStatisticsReportIntervalSec = Min(settings.MinStatisticsReportIntervalSec, 5, 300);

            timer = new Timer(OnTimer);
        }

        private static int Min(int baseValue, int debugValue, int releaseValue)
        {
            #if DEBUG
            return Math.Min(baseValue, debugValue);
            #else
            return Math.Min(baseValue, releaseValue);
            #endif
        }

        #endregion

        #region Public functions

        /// <summary>
        /// Регистрирует папку для очистки
        /// </summary>
        public bool TryRegisterCleanupDirectory(string directoryPath)
        {
            if(string.IsNullOrWhiteSpace(directoryPath)) throw new ArgumentNullException("directoryPath");
            directoryPath = NormalizePath(directoryPath);
            Dictionary<string, CleanupDirectoryInfo> sourceDirectories = cleanupDirectories;
            for(int i = 0; i < MaxUpdateStatisticsAttemptCount; i++)
            {
                if (state == CleanerServiceState.Disposed) throw new ObjectDisposedException(ServiceName, ServiceDisposedMessage);

                if(sourceDirectories.ContainsKey(directoryPath))
                {
                    log.TryRegisterCleanupDirectorySkipped(directoryPath);
                    return false;    
                }

                var targetDirectories = new Dictionary<string, CleanupDirectoryInfo>(sourceDirectories, StringComparer.OrdinalIgnoreCase) 
                {
                  {directoryPath, new CleanupDirectoryInfo()}
                };
                Dictionary<string, CleanupDirectoryInfo> newSourceDirectories = 
                    Interlocked.CompareExchange(ref cleanupDirectories, targetDirectories, sourceDirectories);
                if (ReferenceEquals(newSourceDirectories, sourceDirectories))
                {
                    log.TryRegisterCleanupDirectorySuccess(directoryPath);
                    return true;
                }
                sourceDirectories = newSourceDirectories ?? new Dictionary<string, CleanupDirectoryInfo>();
            }
            log.TryRegisterCleanupDirectoryFailed(directoryPath, MaxUpdateStatisticsAttemptCount);
            throw new InvalidOperationException(String.Format(
                "Превышено допустимое количество попыток (" + MaxUpdateStatisticsAttemptCount + ") регистрации папки [{0}] для очистки в сервисе обслуживания временных сегментов данных. "
                + "Вероятная причина: высокая конкурентность при работе с сервисом."
                , directoryPath));
        }

        /// <summary>
        /// Отменяет регистрацию папки для очистки
        /// </summary>
        public bool TryUnregisterCleanupDirectory(string directoryPath)
        {
            if(string.IsNullOrWhiteSpace(directoryPath)) throw new ArgumentNullException("directoryPath");
            directoryPath = NormalizePath(directoryPath);
            Dictionary<string, CleanupDirectoryInfo> sourceDirectories = cleanupDirectories;
            for(int i = 0; i < MaxUpdateStatisticsAttemptCount; i++)
            {
                if (state == CleanerServiceState.Disposed) throw new ObjectDisposedException(ServiceName, ServiceDisposedMessage);

                Dictionary<string, CleanupDirectoryInfo> targetDirectories = new Dictionary<string, CleanupDirectoryInfo>(sourceDirectories, StringComparer.OrdinalIgnoreCase);
                if(!targetDirectories.Remove(directoryPath))
                {
                    log.TryUnregisterCleanupDirectorySkipped(directoryPath);
                    return false;
                }

                Dictionary<string, CleanupDirectoryInfo> newSourceDirectories =
                    Interlocked.CompareExchange(ref cleanupDirectories, targetDirectories, sourceDirectories);
                if (ReferenceEquals(newSourceDirectories, sourceDirectories))
                {
                    log.TryUnregisterCleanupDirectorySuccess(directoryPath);
                    return true;
                }
                sourceDirectories = newSourceDirectories ?? new Dictionary<string, CleanupDirectoryInfo>();
            }
            log.TryUnregisterCleanupDirectoryFailed(directoryPath, MaxUpdateStatisticsAttemptCount);
            throw new InvalidOperationException(String.Format(
                "Превышено допустимое количество попыток (" + MaxUpdateStatisticsAttemptCount + ") отмены регистрации папки [{0}] для очистки в сервисе обслуживания временных сегментов данных. "
                + "Вероятная причина: высокая конкурентность при работе с сервисом."
                , directoryPath));
        }

        /// <summary>
        /// Регистрирует сервис в списке обслуживаемых
        /// </summary>
        public bool TryRegisterMaintainedService(string markerFilePath)
        {
            if(string.IsNullOrWhiteSpace(markerFilePath)) throw new ArgumentNullException("markerFilePath");
            markerFilePath = NormalizePath(markerFilePath);
            string directoryPath = NormalizePath(Path.GetDirectoryName(markerFilePath));

            Dictionary<string, string> sourceServices = servicesToMaintain;
            for (int i = 0; i < MaxReplaceMaintainedServicesAttemptCount; i++)
            {
                if (state == CleanerServiceState.Disposed) throw new ObjectDisposedException(ServiceName, ServiceDisposedMessage);

                if (sourceServices.ContainsKey(directoryPath))
                {
                    log.TryRegisterMaintainedServiceSkipped(markerFilePath);
                    return false;
                }

                Dictionary<string, string> targetServices =
                    new Dictionary<string, string>(sourceServices, StringComparer.OrdinalIgnoreCase) { { directoryPath, markerFilePath } };
                Dictionary<string, string> newSourceServices =
                    Interlocked.CompareExchange(ref servicesToMaintain, targetServices, sourceServices);
                if (ReferenceEquals(newSourceServices, sourceServices))
                {
                    log.TryRegisterMaintainedServiceSuccess(markerFilePath);
                    return true;
                }
                sourceServices = newSourceServices ?? new Dictionary<string, string>();
            }
            log.TryRegisterMaintainedServiceFailed(markerFilePath, MaxReplaceMaintainedServicesAttemptCount);
            throw new InvalidOperationException(String.Format(
                "Превышено допустимое количество попыток (" + MaxReplaceMaintainedServicesAttemptCount + ") регистрации экземпляра сервиса CachedBlobService с маркерным файлом [{0}] в сервисе обслуживания временных сегментов данных. "
                + "Вероятная причина: высокая конкурентность при работе с сервисом."
                , markerFilePath));
        }

        /// <summary>
        /// Отменяет регистрацию сервиса в списке обслуживаемых
        /// </summary>
        public bool TryUnregisterMaintainedService(string markerFilePath)
        {
            if(string.IsNullOrWhiteSpace(markerFilePath)) throw new ArgumentNullException("markerFilePath");
            markerFilePath = NormalizePath(markerFilePath);
            string directoryPath = NormalizePath(Path.GetDirectoryName(markerFilePath));

            Dictionary<string, string> sourceServices = servicesToMaintain;
            for (int i = 0; i < MaxReplaceMaintainedServicesAttemptCount; i++)
            {
                if (state == CleanerServiceState.Disposed) throw new ObjectDisposedException(ServiceName, ServiceDisposedMessage);

                Dictionary<string, string> targetServices = new Dictionary<string, string>(sourceServices, StringComparer.OrdinalIgnoreCase);
                if(!targetServices.Remove(directoryPath))
                {
                    log.TryUnregisterMaintainedServiceSkipped(markerFilePath);
                    return false;
                }

                Dictionary<string, string> newSourceServices =
                    Interlocked.CompareExchange(ref servicesToMaintain, targetServices, sourceServices);
                if (ReferenceEquals(newSourceServices, sourceServices))
                {
                    log.TryUnregisterMaintainedServiceSuccess(markerFilePath);
                    return true;
                }
                sourceServices = newSourceServices ?? new Dictionary<string, string>();
            }
            log.TryUnregisterMaintainedServiceFailed(markerFilePath, MaxReplaceMaintainedServicesAttemptCount);
            throw new InvalidOperationException(String.Format(
                "Превышено допустимое количество попыток (" + MaxReplaceMaintainedServicesAttemptCount + ") отмены регистрации экземпляра сервиса CachedBlobService с маркерным файлом [{0}] в сервисе очистки временных сегментов данных. "
                + "Вероятная причина: высокая конкурентность при работе с сервисом."
                , markerFilePath));
        }

        /// <summary>
        /// Удаляет папку обслуживаемого сервиса
        /// </summary>
        public bool TryCleanupMaintainedService(string markerFilePath)
        {
            if(string.IsNullOrWhiteSpace(markerFilePath)) throw new ArgumentNullException("markerFilePath");
            if (state == CleanerServiceState.Disposed) throw new ObjectDisposedException(ServiceName, ServiceDisposedMessage);

            markerFilePath = NormalizePath(markerFilePath);
            string directoryPath = NormalizePath(Path.GetDirectoryName(markerFilePath));

            try
            {
                bool success = DeleteDirectoryRecursive(directoryPath, new ServiceStatistics(), cancellationTokenSource.Token, out bool _);
                if (success) log.TryCleanupMaintainedServiceSuccess(markerFilePath); else log.TryCleanupMaintainedServiceFailed(markerFilePath);
                return success;
            }
            catch (Exception ex)
            {
                log.TryCleanupMaintainedServiceError(markerFilePath, ex);
            }
            return false;
        }

        #endregion

        #region Start/Stop functions

        /// <summary>
        /// Запускает службу очистки
        /// </summary>
        public void Start()
        {
            switch(state)
            {
                case CleanerServiceState.Disposed:
                   throw new ObjectDisposedException(ServiceName, ServiceStartDisposedMessage);
                case CleanerServiceState.Started:
                    log.StartFailedAlreadyStarted(settings);
                    throw new InvalidOperationException(ServiceStartAlreadyStartedMessage);
            }

            Exception exception = null;
            lock(locker)
            {
                switch(state)
                {
                    case CleanerServiceState.Disposed:
                       throw new ObjectDisposedException(ServiceName, ServiceStartDisposedMessage);
                    case CleanerServiceState.Started:
                        log.StartFailedAlreadyStarted(settings);
                        throw new InvalidOperationException(ServiceStartAlreadyStartedMessage);
                }

                try
                {
                    if(cancellationTokenSource != null) cancellationTokenSource.Cancel();
                    cancellationTokenSource = new CancellationTokenSource();

                    nextMaintainAtUtc = DateTime.MinValue.ToUniversalTime();
                    nextCleanupAtUtc = timeService.GetUtcNow().AddSeconds(initialCleanupPauseSec);
                    timer.Change(0, Timeout.Infinite);

                    state = CleanerServiceState.Started;
                }
                catch (Exception ex)
                {
                    exception = ex;
                }
            }

            if (exception != null)
            {
                log.StartError(settings, exception);
                throw new InvalidOperationException("Ошибка запуска сервиса обслуживания временных сегментов данных.", exception);
            }

            log.StartSuccess(settings);
        }



        /// <summary>
        /// Останавливает службу очистки
        /// </summary>
        public void Stop()
        {
            switch(state)
            {
                case CleanerServiceState.Disposed:
                   throw new ObjectDisposedException(ServiceName, ServiceStopDisposedMessage);
                case CleanerServiceState.Stopped:
                    log.StopFailedAlreadyStopped();
                    throw new InvalidOperationException(ServiceStopAlreadyStoppedMessage);
            }
            
            Exception exception = null;
            lock(locker)
            {
                switch(state)
                {
                    case CleanerServiceState.Disposed:
                       throw new ObjectDisposedException(ServiceName, ServiceStopDisposedMessage);
                    case CleanerServiceState.Stopped:
                        log.StopFailedAlreadyStopped();
                        throw new InvalidOperationException(ServiceStopAlreadyStoppedMessage);
                }

                try
                {
                    if (cancellationTokenSource != null) cancellationTokenSource.Cancel();
                    nextMaintainAtUtc = DateTime.MaxValue.ToUniversalTime();
                    nextCleanupAtUtc = DateTime.MaxValue.ToUniversalTime();
                    cancellationTokenSource = new CancellationTokenSource();

                    timer.Change(0, Timeout.Infinite);
                    state = CleanerServiceState.Stopped;
                }
                catch (Exception ex)
                {
                    exception = ex;
                }
            }

            if (exception != null)
            {
                log.StopError(exception);
                throw new InvalidOperationException("Ошибка останова сервиса обслуживания временных сегментов данных.", exception);
            }

            log.StopSuccess();
        }

        #endregion

        #region Private Functions

        private void OnTimer(object stateInfo)
        {
            CancellationTokenSource tokenSource = cancellationTokenSource;
            if (tokenSource == null) return;
            CancellationToken token;
            try
            {
                token = tokenSource.Token;
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            if (token.IsCancellationRequested) return;

            object state = log.IterationStart();

            DateTime cleanupAt = nextCleanupAtUtc;
            DateTime maintainAt = nextMaintainAtUtc;
            try
            {
                Dictionary<string, CleanupDirectoryInfo> cleanupDirs = cleanupDirectories;
                Dictionary<string, string> serviceDirs = servicesToMaintain;

                var iteration = new ServiceStatistics
                {
                    LogExceptions = log.GetShouldLogExceptions(),
                    CleanupDirCount = cleanupDirs.Count,
                    MaintainedDirCount = serviceDirs.Count
                };

                if (timeService.GetUtcNow() > maintainAt)
                {
                    ++iteration.MaintainIterationCount;
                    DateTime minMarkerLastAccessTime;
                    MaintainServiceDirectories(serviceDirs, iteration, token, out minMarkerLastAccessTime);

                    maintainAt = minMarkerLastAccessTime.AddSeconds(Math.Min(maintainIntervalSec, serviceDeadTimeSec / 3));
                }

                if (token.IsCancellationRequested) return;

                if (timeService.GetUtcNow() > cleanupAt)
                {
                    ++iteration.CleanupIterationCount;
                    CleanupDirectories(cleanupDirs, serviceDirs, iteration, token);
                    cleanupAt = timeService.GetUtcNow().AddSeconds(cleanupIntervalSec);
                }

                UpdateStatistics(iteration);

                log.IterationEnd(TraceEventType.Information, state, iteration);
            }
            catch (Exception ex)
            {
                log.IterationEnd(TraceEventType.Error, state, null, ex);
            }
            

            ReportStatisticsIfNeeded();

            if (token.IsCancellationRequested) return;

            DateTime now = timeService.GetUtcNow();
            DateTime nextIterationAt = now.AddSeconds(minIterationIntervalSec);
            DateTime maxSleepAt = now.AddSeconds(Math.Min(maintainIntervalSec, cleanupIntervalSec));

            nextCleanupAtUtc = cleanupAt;
            nextMaintainAtUtc = maintainAt;

            DateTime selectedNextAt = cleanupAt;
            if (maintainAt < selectedNextAt) selectedNextAt = maintainAt;
            if (maxSleepAt < selectedNextAt) selectedNextAt = maxSleepAt;
            if (selectedNextAt < nextIterationAt) selectedNextAt = nextIterationAt;

            int nextIterationDueMs = Math.Max(0, (int)selectedNextAt.Subtract(now).TotalMilliseconds);
            Timer localTimer = timer;
            if (localTimer == null) return;
            try
            {
                localTimer.Change(nextIterationDueMs, Timeout.Infinite);
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void MaintainServiceDirectories(Dictionary<string, string> localServices,
            ServiceStatistics statistics, CancellationToken token,
            out DateTime minMarkerLastAccessTime)
        {
            minMarkerLastAccessTime = DateTime.MinValue;
            bool isMarkerLastAccessTimeSet = false;

            foreach (var serviceDirInfo in localServices)
            {
                string directoryPath = serviceDirInfo.Key;
                string markerFilePath = serviceDirInfo.Value;
                var processingInfo = new ProcessingInfo(timeService.GetUtcNow());
                statistics.MaintainDirectories.Add(directoryPath, processingInfo);

                Stopwatch directoryWatch = Stopwatch.StartNew();
                statistics.SubsequentPotentiallyUnavailableExceptionCount = 0;

                if (!File.Exists(markerFilePath))
                {
                    try
                    {
                        ++statistics.FileOperations.OperationCount;
                        using (var stream = new FileStream(markerFilePath, FileMode.Append, FileAccess.Write, FileShare.None))
                        {
                            stream.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        ProcessFileSystemException(ex, statistics.FileOperations, ref statistics.SubsequentPotentiallyUnavailableExceptionCount);
                        LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
                    }
                }


                try
                {
                    DateTime now = timeService.GetUtcNow();
                    ++statistics.FileOperations.OperationCount;
                    File.SetLastAccessTimeUtc(markerFilePath, now);

                    if(!isMarkerLastAccessTimeSet)
                    {
                        isMarkerLastAccessTimeSet = true;
                        minMarkerLastAccessTime = now;
                    }
                }
                catch (Exception ex)
                {
                    minMarkerLastAccessTime = DateTime.MinValue;
                    isMarkerLastAccessTimeSet = true;

                    ProcessFileSystemException(ex, statistics.FileOperations, ref statistics.SubsequentPotentiallyUnavailableExceptionCount);
                    LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
                }

                try
                {
                    ++statistics.EnumerateOperations.OperationCount;
                    var directory = new DirectoryInfo(directoryPath);
                    foreach (FileInfo file in directory.EnumerateFiles())
                    {
                        if (token.IsCancellationRequested) return;
                        if (ShouldBreak(statistics)) break;

                        string filePath = NormalizePath(file.FullName);
                        if(markerFilePath.Equals(filePath, StringComparison.OrdinalIgnoreCase)) continue;

                        ++processingInfo.FileCount;
                        processingInfo.FileLengthSum += file.Length;

                        FileAttributes attributes;
                        if(!TryGetFileAttributes(file, statistics, out attributes))
                        {
                            ++processingInfo.UnavailableFileCount;
                            processingInfo.UnavailableFileLengthSum += file.Length;
                            continue;
                        }

                        if((attributes & FileAttributes.Archive) == FileAttributes.Archive)
                        {
                            ++processingInfo.AliveFileCount;
                            processingInfo.AliveFileLengthSum += file.Length;
                            continue;
                        }


                        if(file.LastWriteTimeUtc.AddSeconds(15.0) > DateTime.UtcNow)
                        {
                            ++processingInfo.YoungFileCount;
                            processingInfo.YoungFileLengthSum += file.Length;
                            continue;
                        }

                        TrySetFileAttributes(filePath, FileAttributes.Normal, statistics);
                        if (token.IsCancellationRequested) return;

                        long deleteFileStartElapsed = directoryWatch.ElapsedMilliseconds;
                        if(TryDeleteFile(filePath, statistics))
                        {
                            long deleteFileApproxEndElapsed = directoryWatch.ElapsedMilliseconds;
                            ++processingInfo.DeleteFileCount;
                            processingInfo.DeleteFileLengthSum += file.Length;
                            processingInfo.DeleteFileElapsedTimeSum += deleteFileApproxEndElapsed - deleteFileStartElapsed;
                        }
                        statistics.MaintainedDirRemoveFileAttempts++;

                        if (token.IsCancellationRequested) return;
                    }

               }
                catch (Exception ex)
                {
                   ProcessFileSystemException(ex, statistics.EnumerateOperations, ref statistics.SubsequentPotentiallyUnavailableExceptionCount);
                   LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
                }

                directoryWatch.Stop();
                processingInfo.AddProcessingElapsedMilliseconds(directoryWatch.ElapsedMilliseconds);
            }

        }

        private void CleanupDirectories(Dictionary<string, CleanupDirectoryInfo> localDirectories,
            Dictionary<string, string> localServices, ServiceStatistics statistics, CancellationToken token)
        {
            foreach (var cleanupDirInfo in localDirectories)
            {
                string directoryPath = cleanupDirInfo.Key;
                CleanupDirectoryInfo info = cleanupDirInfo.Value;

                var processingInfo = new ProcessingInfo(timeService.GetUtcNow());
                statistics.CleanupDirectories.Add(directoryPath, processingInfo);

                if (token.IsCancellationRequested) return;
                if (info.StartCleanupAtUtc > timeService.GetUtcNow()) continue;

                statistics.SubsequentPotentiallyUnavailableExceptionCount = 0;
                try
                {
                    ++statistics.EnumerateOperations.OperationCount;
                    foreach(string serviceDirPath in Directory.EnumerateDirectories(directoryPath))
                    {
                        if (ShouldBreak(token, statistics)) break;

                        string nextServiceDirectoryPath = NormalizePath(serviceDirPath);
                        if (localServices.ContainsKey(nextServiceDirectoryPath)) continue;

                        string markerFilePath;
                        try
                        {
                            ++statistics.EnumerateOperations.OperationCount;
                            using (IEnumerator<string> markerFiles = Directory.EnumerateFiles(nextServiceDirectoryPath, MarkerFilePattern).GetEnumerator())
                            {
                                if (token.IsCancellationRequested) return;
                                if (ShouldBreak(statistics)) break;

                                bool hasFile = markerFiles.MoveNext();

                                statistics.SubsequentPotentiallyUnavailableExceptionCount = 0;
                                if (!hasFile) continue;
                                string serviceFilePath = markerFiles.Current;
                                markerFilePath = NormalizePath(serviceFilePath);
                            }
                        }
                        catch (Exception ex)
                        {
                           ProcessFileSystemException(ex, statistics.EnumerateOperations, ref statistics.SubsequentPotentiallyUnavailableExceptionCount);
                           LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
                           continue;
                        }

                        if (token.IsCancellationRequested) return;
                        if (ShouldBreak(statistics)) break;

                        DateTime markerLastAccessTime;
                        if (!TryGetLastAccessTimeUtc(markerFilePath, statistics, out markerLastAccessTime)) continue;
                        if (timeService.GetUtcNow().Subtract(TimeSpan.FromSeconds(serviceDeadTimeSec)) < markerLastAccessTime)
                            continue;

                        if (token.IsCancellationRequested) return;
                        if (ShouldBreak(statistics)) break;

                        statistics.DeadDirDeleteAttempts++;
                        bool optimistic;
                        if(DeleteDirectoryRecursive(nextServiceDirectoryPath, statistics, token, out optimistic))
                        {
                            statistics.DeadDirSuccessDeletes++;
                            if(optimistic) statistics.DeadDirOptimisticDeletes++;
                        }
                }

            }
            catch (Exception ex)
            {
               ProcessFileSystemException(ex, statistics.EnumerateOperations, ref statistics.SubsequentPotentiallyUnavailableExceptionCount);
               LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }

            if (!token.IsCancellationRequested && statistics.SubsequentPotentiallyUnavailableExceptionCount > 0)
            {
                info.StartCleanupAtUtc = timeService.GetUtcNow().AddSeconds(unavailableDirectoryCleanupPauseSec);
            }
            }
        }

        private void UpdateStatistics(ServiceStatistics iteration)
        {
            ServiceStatistics sourceStatistics = notReportedStatistics;
            for (int i = 0; i < MaxUpdateStatisticsAttemptCount; i++)
            {
                ServiceStatistics targetStatistics = ServiceStatistics.Concat(sourceStatistics, iteration);
                ServiceStatistics newSourceStatistics = Interlocked.CompareExchange(ref notReportedStatistics, targetStatistics, sourceStatistics);
                if (ReferenceEquals(sourceStatistics, newSourceStatistics)) return;
                sourceStatistics = newSourceStatistics;
            }
            //Обновление статистики сервиса завершилось неуспешно, но это нормально (работоспособность не нарушена), пропускаем
        }

        private void ReportStatisticsIfNeeded()
        {
            long elapsedSeconds = reportStatisticsAtUtc.ElapsedMilliseconds / 1000;
            if (elapsedSeconds < minStatisticsReportIntervalSec) return;

            reportStatisticsAtUtc.Restart();

            ServiceStatistics last = lastReportedStatistics;
            ServiceStatistics notReported = Interlocked.Exchange(ref notReportedStatistics, new ServiceStatistics());
            ServiceStatistics current = ServiceStatistics.Concat(last, notReported);
            lastReportedStatistics = current;

            log.ReportStatistics(this.id, last, current);
        }

        private bool DeleteDirectoryRecursive(string directoryPath, ServiceStatistics statistics, CancellationToken token,
        out bool optimistic)
        {
            try
            {
                ++statistics.DirectoryOperations.OperationCount;
                Directory.Delete(directoryPath, true);
                statistics.SubsequentPotentiallyUnavailableExceptionCount = 0;
                optimistic = true;
                return true;
            }
            catch (PathTooLongException ex)
            {
                ++statistics.DirectoryOperations.PathTooLongExceptionCount;
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
                optimistic = false;
                return false;
            }
            catch (Exception ex)
            {
                ProcessFileSystemException(ex, statistics.DirectoryOperations, ref statistics.SubsequentPotentiallyUnavailableExceptionCount);
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }

            optimistic = false;
            if (ShouldBreak(token, statistics)) return false;

            try
            {
                ++statistics.EnumerateOperations.OperationCount;
                foreach (string filePath in Directory.EnumerateFiles(directoryPath))
                {
                    if (ShouldBreak(token, statistics)) return false;


                    TrySetFileAttributes(filePath, FileAttributes.Normal, statistics);
                    if (ShouldBreak(token, statistics)) return false;

                    TryDeleteFile(filePath, statistics);
                }
            }
            catch (Exception ex)
            {
                ProcessFileSystemException(ex, statistics.EnumerateOperations, ref statistics.SubsequentPotentiallyUnavailableExceptionCount);
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }

            if (ShouldBreak(token, statistics)) return false;

            try
            {
                ++statistics.EnumerateOperations.OperationCount;
                foreach (string childDirectoryPath in Directory.EnumerateDirectories(directoryPath))
                {
                    if (ShouldBreak(token, statistics)) return false;

                    bool _;
                    DeleteDirectoryRecursive(childDirectoryPath, statistics, token, out _);
                }
            }
            catch (Exception ex)
            {
                ProcessFileSystemException(ex, statistics.EnumerateOperations, ref statistics.SubsequentPotentiallyUnavailableExceptionCount);
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }


            if (ShouldBreak(token, statistics)) return false;

            try
            {
                ++statistics.DirectoryOperations.OperationCount;
                Directory.Delete(directoryPath, true);
                statistics.SubsequentPotentiallyUnavailableExceptionCount = 0;
                return true;
            }
            catch (Exception ex)
            {
                ProcessFileSystemException(ex, statistics.DirectoryOperations, ref statistics.SubsequentPotentiallyUnavailableExceptionCount);
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }
            return false;
        }

        private bool TryGetFileAttributes(FileSystemInfo fileInfo, ServiceStatistics statistics, out FileAttributes attributes)
        {
            try
            {
                ++statistics.FileOperations.OperationCount;
                attributes = fileInfo.Attributes;
                statistics.SubsequentPotentiallyUnavailableExceptionCount = 0;
                return true;
            }
            catch (FileNotFoundException ex)
            {
                ++statistics.FileOperations.FileNotFoundExceptionCount;
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }
            catch (DirectoryNotFoundException ex)
            {
                statistics.SubsequentPotentiallyUnavailableExceptionCount++;
                ++statistics.FileOperations.DirectoryNotFoundExceptionCount;
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }
            catch (UnauthorizedAccessException ex)
            {
                ++statistics.FileOperations.UnauthorizedAccessExceptionCount;
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }
            catch (PathTooLongException ex)
            {
                ++statistics.FileOperations.PathTooLongExceptionCount;
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }
            catch (IOException ex)
            {
                statistics.SubsequentPotentiallyUnavailableExceptionCount++;
                ++statistics.FileOperations.IOExceptionCount;
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }
            catch (System.Security.SecurityException ex)
            {
                ++statistics.FileOperations.SecurityExceptionCount;
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }
            catch (Exception ex)
            {
                ++statistics.FileOperations.OtherExceptionCount;
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }

            attributes = 0;
            return false;
        }

        private bool TryGetFileAttributes(string filePath, ServiceStatistics statistics, out FileAttributes attributes)
        {
            try
            {
                ++statistics.FileOperations.OperationCount;
                attributes = File.GetAttributes(filePath);
                statistics.SubsequentPotentiallyUnavailableExceptionCount = 0;
                return true;
            }
            catch (FileNotFoundException ex)
            {
                ++statistics.FileOperations.FileNotFoundExceptionCount;
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }
            catch (DirectoryNotFoundException ex)
            {
                statistics.SubsequentPotentiallyUnavailableExceptionCount++;
                ++statistics.FileOperations.DirectoryNotFoundExceptionCount;
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }
            catch (UnauthorizedAccessException ex)
            {
                ++statistics.FileOperations.UnauthorizedAccessExceptionCount;
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }
            catch (PathTooLongException ex)
            {
                ++statistics.FileOperations.PathTooLongExceptionCount;
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }
            catch (IOException ex)
            {
                statistics.SubsequentPotentiallyUnavailableExceptionCount++;
                ++statistics.FileOperations.IOExceptionCount;
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }
            catch (System.Security.SecurityException ex)
            {
                ++statistics.FileOperations.SecurityExceptionCount;
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }
            catch (Exception ex)
            {
                ++statistics.FileOperations.OtherExceptionCount;
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }

            attributes = 0;
            return false;
        }

        private bool TrySetFileAttributes(string filePath, FileAttributes attributes, ServiceStatistics statistics)
        {
            try
            {
                ++statistics.FileOperations.OperationCount;
                File.SetAttributes(filePath, attributes);
                statistics.SubsequentPotentiallyUnavailableExceptionCount = 0;
                return true;
            }
            catch (FileNotFoundException ex)
            {
                ++statistics.FileOperations.FileNotFoundExceptionCount;
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }
            catch (DirectoryNotFoundException ex)
            {
                statistics.SubsequentPotentiallyUnavailableExceptionCount++;
                ++statistics.FileOperations.DirectoryNotFoundExceptionCount;
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }
            catch (UnauthorizedAccessException ex)
            {
                ++statistics.FileOperations.UnauthorizedAccessExceptionCount;
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }
            catch (PathTooLongException ex)
            {
                ++statistics.FileOperations.PathTooLongExceptionCount;
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }
            catch (IOException ex)
            {
                statistics.SubsequentPotentiallyUnavailableExceptionCount++;
                ++statistics.FileOperations.IOExceptionCount;
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }
            catch (System.Security.SecurityException ex)
            {
                ++statistics.FileOperations.SecurityExceptionCount;
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }
            catch (Exception ex)
            {
                ++statistics.FileOperations.OtherExceptionCount;
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }

            return false;
        }

        

        private bool TryGetLastAccessTimeUtc(string filePath, ServiceStatistics statistics, out DateTime lastAccessTimeUtc)
        {
            try
            {
                ++statistics.FileOperations.OperationCount;
                lastAccessTimeUtc = File.GetLastAccessTimeUtc(filePath);
                statistics.SubsequentPotentiallyUnavailableExceptionCount = 0;
                return true;
            }
            catch (FileNotFoundException ex)
            {
                ++statistics.FileOperations.FileNotFoundExceptionCount;
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }
            catch (DirectoryNotFoundException ex)
            {
                statistics.SubsequentPotentiallyUnavailableExceptionCount++;
                ++statistics.FileOperations.DirectoryNotFoundExceptionCount;
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }
            catch (UnauthorizedAccessException ex)
            {
                ++statistics.FileOperations.UnauthorizedAccessExceptionCount;
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }
            catch (PathTooLongException ex)
            {
                ++statistics.FileOperations.PathTooLongExceptionCount;
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }
            catch (IOException ex)
            {
                statistics.SubsequentPotentiallyUnavailableExceptionCount++;
                ++statistics.FileOperations.IOExceptionCount;
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }
            catch (System.Security.SecurityException ex)
            {
                ++statistics.FileOperations.SecurityExceptionCount;
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }
            catch (Exception ex)
            {
                ++statistics.FileOperations.OtherExceptionCount;
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }

            lastAccessTimeUtc = DateTime.MinValue;
            return false;
        }

        private bool TryDeleteFile(string filePath, ServiceStatistics statistics)
        {
            try
            {
                ++statistics.FileOperations.OperationCount;
                File.Delete(filePath);
                statistics.SubsequentPotentiallyUnavailableExceptionCount = 0;
                return true;
            }
            catch (FileNotFoundException ex)
            {
                ++statistics.FileOperations.FileNotFoundExceptionCount;
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }
            catch (DirectoryNotFoundException ex)
            {
                statistics.SubsequentPotentiallyUnavailableExceptionCount++;
                ++statistics.FileOperations.DirectoryNotFoundExceptionCount;
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }
            catch (UnauthorizedAccessException ex)
            {
                ++statistics.FileOperations.UnauthorizedAccessExceptionCount;
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }
            catch (PathTooLongException ex)
            {
                ++statistics.FileOperations.PathTooLongExceptionCount;
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }
            catch (IOException ex)
            {
                statistics.SubsequentPotentiallyUnavailableExceptionCount++;
                ++statistics.FileOperations.IOExceptionCount;
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }
            catch (System.Security.SecurityException ex)
            {
                ++statistics.FileOperations.SecurityExceptionCount;
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }
            catch (Exception ex)
            {
                ++statistics.FileOperations.OtherExceptionCount;
                LogExceptionIfNeeded(ex, statistics.LogExceptions, ref statistics.LoggedExceptionCount);
            }

            return false;
        }

        private static bool ShouldBreak(ServiceStatistics statistics)
        {
            return statistics.SubsequentPotentiallyUnavailableExceptionCount > MaxSubsequentPotentiallyUnavailableExceptionCount;
        }

        private static bool ShouldBreak(CancellationToken token, ServiceStatistics statistics)
        {
            return (token.IsCancellationRequested
                || statistics.SubsequentPotentiallyUnavailableExceptionCount > MaxSubsequentPotentiallyUnavailableExceptionCount);
        }

        private static void ProcessFileSystemException(Exception ex,
            FileSystemStatistics statistics, ref int subsequentPotentiallyUnavailableExceptionCount)
        {
            if (ex is PathTooLongException)
            {
                ++statistics.PathTooLongExceptionCount;
            }
            else if (ex is DirectoryNotFoundException)
            {
                ++subsequentPotentiallyUnavailableExceptionCount;
                ++statistics.DirectoryNotFoundExceptionCount;
            }
            else if(ex is FileNotFoundException)
            {
                ++statistics.FileNotFoundExceptionCount;
            }
            else if(ex is UnauthorizedAccessException)
            {
                ++statistics.UnauthorizedAccessExceptionCount;
            }
            else if (ex is IOException)
            {
                ++subsequentPotentiallyUnavailableExceptionCount;
                ++statistics.IOExceptionCount;
            }
            else if(ex is System.Security.SecurityException)
            {
                ++statistics.SecurityExceptionCount;
            }
            else
            {
                ++statistics.OtherExceptionCount;
            }
        }

        private void LogExceptionIfNeeded(Exception ex,
            bool writeLog, ref int loggedExceptionCount)
        {
            if (!writeLog || loggedExceptionCount > MaxLoggedExceptionsPerIterationCount) return;
            log.IterationException(ex);
            ++loggedExceptionCount;
        }

        private static string NormalizePath(string path)
        {
            return Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar);
        }

        #endregion

        #region Nested Types

        private sealed class StubInstrumentationService : IInstrumentationService
        {
            void IInstrumentationService.StartSuccess(Settings settings)
            { }
            void IInstrumentationService.StartFailedAlreadyStarted(Settings settings)
            { }
            void IInstrumentationService.StartError(Settings settings1, Exception ex)
            { }
            void IInstrumentationService.StopSuccess()
            { }
            void IInstrumentationService.StopFailedAlreadyStopped()
            { }
            void IInstrumentationService.StopError(Exception ex)
            { }
            void IInstrumentationService.TryRegisterCleanupDirectorySuccess(string dirPath)
            { }
            void IInstrumentationService.TryRegisterCleanupDirectorySkipped(string dirPath)
            { }
            void IInstrumentationService.TryRegisterCleanupDirectoryFailed(string dirPath, int attemptCount)
            { }
            void IInstrumentationService.TryUnregisterCleanupDirectorySuccess(string dirPath)
            { }
            void IInstrumentationService.TryUnregisterCleanupDirectorySkipped(string dirPath)
            { }
            void IInstrumentationService.TryUnregisterCleanupDirectoryFailed(string dirPath, int attemptCount)
            { }
            void IInstrumentationService.TryRegisterMaintainedServiceSuccess(string markerPath)
            { }
            void IInstrumentationService.TryRegisterMaintainedServiceSkipped(string markerPath)
            { }
            void IInstrumentationService.TryRegisterMaintainedServiceFailed(string markerPath, int attemptCount)
            { }
            void IInstrumentationService.TryUnregisterMaintainedServiceSuccess(string markerPath)
            { }

            void IInstrumentationService.TryUnregisterMaintainedServiceSkipped(string markerPath)
            { }
            void IInstrumentationService.TryUnregisterMaintainedServiceFailed(string markerPath, int attemptCount)
            { }
            void IInstrumentationService.TryCleanupMaintainedServiceSuccess(string markerPath)
            { }
            void IInstrumentationService.TryCleanupMaintainedServiceFailed(string markerPath)
            { }
            void IInstrumentationService.TryCleanupMaintainedServiceError(string markerPath, Exception ex)
            { }
            object IInstrumentationService.IterationStart()
            {
                return null;
            }
            void IInstrumentationService.IterationEnd(TraceEventType type, object state,
                ServiceStatistics iterationStatistics, Exception exception)
            { }
            void IInstrumentationService.ReportStatistics(Guid id, ServiceStatistics previous, ServiceStatistics current)
            { }
            bool IInstrumentationService.GetShouldLogExceptions()
            {
                return false;
            }
            void IInstrumentationService.IterationException(Exception ex)
            { }
        }

        /// <summary>
        /// Внутреннее состояние сервиса обслуживания
        /// </summary>
        private enum CleanerServiceState
        {
            Stopped = 0,
            Started = 1,
            Disposed = -1
        }

        /// <summary>
        /// Параметры работы планировщика
        /// </summary>
        public sealed class Settings
        {
            public int ServiceDeadTimeSec { get; set; }
            public int CleanupIntervalSec { get; set; }
            public int MaintainIntervalSec { get; set; }
            public int MinIterationIntervalSec { get; set; }
            public int InitialCleanupPauseSec { get; set; }
            public int UnavailableDirectoryCleanupPauseSec { get; set; }
            public int MinStatisticsReportIntervalSec { get; set; }

            public Settings MakeClone()
            {
                return new Settings
                    {
                        ServiceDeadTimeSec = ServiceDeadTimeSec,
                        CleanupIntervalSec = CleanupIntervalSec,
                        MaintainIntervalSec = MaintainIntervalSec,
                        MinIterationIntervalSec = MinIterationIntervalSec,
                        InitialCleanupPauseSec = InitialCleanupPauseSec,
                        UnavailableDirectoryCleanupPauseSec = UnavailableDirectoryCleanupPauseSec,
                        MinStatisticsReportIntervalSec = MinStatisticsReportIntervalSec
                    };
            }
        }

        /// <summary>
        /// Интерфейс для регистрации событий сервиса обслуживания
        /// </summary>
        public interface IInstrumentationService
        {
            void StartSuccess(Settings settings);
            void StartFailedAlreadyStarted(Settings settings);
            void StartError(Settings settings, Exception ex);
            void StopSuccess();
            void StopFailedAlreadyStopped();
            void StopError(Exception ex);
            void TryRegisterCleanupDirectorySuccess(string dirPath);
            void TryRegisterCleanupDirectorySkipped(string dirPath);
            void TryRegisterCleanupDirectoryFailed(string dirPath, int attemptCount);
            void TryUnregisterCleanupDirectorySuccess(string dirPath);
            void TryUnregisterCleanupDirectorySkipped(string dirPath);
            void TryUnregisterCleanupDirectoryFailed(string dirPath, int attemptCount);
            void TryRegisterMaintainedServiceSuccess(string markerPath);
            void TryRegisterMaintainedServiceSkipped(string markerPath);
            void TryRegisterMaintainedServiceFailed(string markerPath, int attemptCount);
            void TryUnregisterMaintainedServiceSuccess(string markerPath);
            void TryUnregisterMaintainedServiceSkipped(string markerPath);
            void TryUnregisterMaintainedServiceFailed(string markerPath, int attemptCount);
            void TryCleanupMaintainedServiceSuccess(string markerPath);
            void TryCleanupMaintainedServiceFailed(string markerPath);
            void TryCleanupMaintainedServiceError(string markerPath, Exception ex);
            object IterationStart();
            void IterationEnd(TraceEventType type, object state, ServiceStatistics iterationStatistics,
                Exception exception = null);
            void ReportStatistics(Guid id, ServiceStatistics previous, ServiceStatistics current);
            bool GetShouldLogExceptions();
            void IterationException(Exception ex);
        }

        /// <summary>
        /// Статистика обработки
        /// </summary>
        public sealed class ServiceStatistics
        {
            public int MaintainIterationCount;
            public int CleanupIterationCount;

            public int MaintainedDirCount;
            public int MaintainedDirRemoveFileAttempts;
            public int CleanupDirCount;
            public int DeadDirDeleteAttempts;
            public int DeadDirOptimisticDeletes;
            public int DeadDirSuccessDeletes;

            public int SubsequentPotentiallyUnavailableExceptionCount;
            public bool LogExceptions;
            public int LoggedExceptionCount;

            /// <summary>
            /// Обработанные папки для удаления мертвых папок
            /// </summary>
            public readonly Dictionary<string, ProcessingInfo> CleanupDirectories;

            /// <summary>
            /// Обработанные папки с маркерными файлами папок
            /// </summary>
            public readonly Dictionary<string, ProcessingInfo> MaintainDirectories;

            /// <summary>
            /// Статистика файловых операций чтения файлов и получения информации о состоянии
            /// </summary>
            public readonly FileSystemStatistics FileOperations;

            /// <summary>
            /// Статистика операций получения списков папок
            /// </summary>
            public readonly FileSystemStatistics DirectoryOperations;

            /// <summary>
            /// Статистика операций перечисления файлов в папках
            /// </summary>
            public readonly FileSystemStatistics EnumerateOperations;

            /// <summary>
            /// Создает новый экземпляр ServiceStatistics
            /// </summary>
            public ServiceStatistics()
            {
                FileOperations = new FileSystemStatistics();
                DirectoryOperations = new FileSystemStatistics();
                EnumerateOperations = new FileSystemStatistics();
                CleanupDirectories = new Dictionary<string, ProcessingInfo>();
                MaintainDirectories = new Dictionary<string, ProcessingInfo>();
            }

            /// <summary>
            /// Создает новый экземпляр ServiceStatistics
            /// </summary>
            private ServiceStatistics(FileSystemStatistics fileOperations,
                FileSystemStatistics directoryOperations,
                FileSystemStatistics enumerateOperations)
            {
                FileOperations = fileOperations;
                DirectoryOperations = directoryOperations;
                EnumerateOperations = enumerateOperations;
                CleanupDirectories = new Dictionary<string, ProcessingInfo>();
                MaintainDirectories = new Dictionary<string, ProcessingInfo>();
            }

            /// <summary>
            /// Объединяет два экземпляра ServiceStatistics
            /// </summary>
            public static ServiceStatistics Concat(ServiceStatistics first, ServiceStatistics second)
            {
                var result = new ServiceStatistics(
                    FileSystemStatistics.Concat(first.FileOperations, second.FileOperations),
                    FileSystemStatistics.Concat(first.DirectoryOperations, second.DirectoryOperations),
                    FileSystemStatistics.Concat(first.EnumerateOperations, second.EnumerateOperations))
                {
                    MaintainIterationCount = Math.Max(0, first.MaintainIterationCount + second.MaintainIterationCount),
                    CleanupIterationCount = Math.Max(0, first.CleanupIterationCount + second.CleanupIterationCount),
                    MaintainedDirCount = second.MaintainedDirCount,
                    CleanupDirCount = second.CleanupDirCount,
                    MaintainedDirRemoveFileAttempts = Math.Max(0, first.MaintainedDirRemoveFileAttempts + second.MaintainedDirRemoveFileAttempts),
                    DeadDirDeleteAttempts = Math.Max(0, first.DeadDirDeleteAttempts + second.DeadDirDeleteAttempts),
                    DeadDirOptimisticDeletes = Math.Max(0, first.DeadDirOptimisticDeletes + second.DeadDirOptimisticDeletes),
                    DeadDirSuccessDeletes = Math.Max(0, first.DeadDirSuccessDeletes + second.DeadDirSuccessDeletes)
                };

                ProcessingInfo.Concat(result.CleanupDirectories, first.CleanupDirectories, second.CleanupDirectories);
                ProcessingInfo.Concat(result.MaintainDirectories, first.MaintainDirectories, second.MaintainDirectories);

                return result;
            }
        }

        /// <summary>
        /// Статистика файловых операций данных
        /// </summary>
        public sealed class FileSystemStatistics
        {
            public int OperationCount;
            public int DirectoryNotFoundExceptionCount;
            public int FileNotFoundExceptionCount;
            public int PathTooLongExceptionCount;
            public int IOExceptionCount;
            public int UnauthorizedAccessExceptionCount;
            public int SecurityExceptionCount;
            public int OtherExceptionCount;

            /// <summary>
            /// Объединяет два экземпляра FileSystemStatistics
            /// </summary>
            public static FileSystemStatistics Concat(FileSystemStatistics first, FileSystemStatistics second)
            {
                return new FileSystemStatistics
                    {
                        OperationCount = Math.Max(0, first.OperationCount + second.OperationCount),
                        DirectoryNotFoundExceptionCount =
                            Math.Max(0, first.DirectoryNotFoundExceptionCount + second.DirectoryNotFoundExceptionCount),
                        FileNotFoundExceptionCount =
                            Math.Max(0, first.FileNotFoundExceptionCount + second.FileNotFoundExceptionCount),
                        PathTooLongExceptionCount =
                            Math.Max(0, first.PathTooLongExceptionCount + second.PathTooLongExceptionCount),
                        IOExceptionCount = Math.Max(0, first.IOExceptionCount + second.IOExceptionCount),
                        UnauthorizedAccessExceptionCount =
                            Math.Max(0, first.UnauthorizedAccessExceptionCount + second.UnauthorizedAccessExceptionCount),
                        SecurityExceptionCount = Math.Max(0, first.SecurityExceptionCount + second.SecurityExceptionCount),
                        OtherExceptionCount = Math.Max(0, first.OtherExceptionCount + second.OtherExceptionCount)
                    };
            }
        }

        private sealed class CleanupDirectoryInfo
        {
            public DateTime StartCleanupAtUtc;
        }
        
        public sealed class ProcessingInfo
        {
            /// <summary>
            /// Время последней обработки
            /// </summary>
            public DateTime LastProcessingTime;

            /// <summary>
            /// Общее время обработки в (млсек)
            /// </summary>
            public long ElapsedMilliseconds;

            /// <summary>
            /// Количество случаев обработки
            /// </summary>
            public int ProcessingCount;

            /// <summary>
            /// Количество файлов (всего)
            /// </summary>
            public int FileCount;

            /// <summary>
            /// Суммарный объем файлов (в байтах)
            /// </summary>
            public long FileLengthSum;

            /// <summary>
            /// Количество свежих файлов
            /// </summary>
            public int YoungFileCount;

            /// <summary>
            /// Суммарный объем свежих файлов (в байтах)
            /// </summary>
            public long YoungFileLengthSum;

            /// <summary>
            /// Количество живых файлов (еще запись продолжается)
            /// </summary>
            public int AliveFileCount;

            /// <summary>
            /// Суммарный объем живых файлов (в байтах)
            /// </summary>
            public long AliveFileLengthSum;

            /// <summary>
            /// Количество недоступных файлов
            /// </summary>
            public int UnavailableFileCount;

            /// <summary>
            /// Суммарный объем недоступных файлов (в байтах)
            /// </summary>
            public long UnavailableFileLengthSum;

            /// <summary>
            /// Количество удаленных файлов
            /// </summary>
            public int DeleteFileCount;

            /// <summary>
            /// Суммарный объем удаленных файлов (в байтах)
            /// </summary>
            public long DeleteFileLengthSum;

            /// <summary>
            /// Суммарное время удаления файлов (в млсек)
            /// </summary>
            public long DeleteFileElapsedTimeSum;

            /// <summary>
            /// Общее время обработки папок (в млсек)
            /// </summary>
            public long TotalElapsedMilliseconds;

            /// <summary>
            /// Количество обработок (общее)
            /// </summary>
            public int TotalProcessingCount;

            /// <summary>
            /// Количество файлов (общее)
            /// </summary>
            public int TotalFileCount;

            /// <summary>
            /// Общий объем файлов (в байтах)
            /// </summary>
            public long TotalFileLengthSum;

            /// <summary>
            /// Количество свежих файлов (общее)
            /// </summary>
            public int TotalYoungFileCount;

            /// <summary>
            /// Общий объем свежих файлов (в байтах)
            /// </summary>
            public long TotalYoungFileLengthSum;

            /// <summary>
            /// Количество живых файлов (еще запись продолжается)
            /// </summary>
            public int TotalAliveFileCount;

            /// <summary>
            /// Общий объем живых файлов (в байтах)
            /// </summary>
            public long TotalAliveFileLengthSum;

            /// <summary>
            /// Количество недоступных файлов (общее)
            /// </summary>
            public int TotalUnavailableFileCount;

            /// <summary>
            /// Общий объем недоступных файлов (в байтах)
            /// </summary>
            public long TotalUnavailableFileLengthSum;

            /// <summary>
            /// Количество удаленных файлов (общее)
            /// </summary>
            public int TotalDeleteFileCount;

            /// <summary>
            /// Общий объем удаленных файлов (в байтах)
            /// </summary>
            public long TotalDeleteFileLengthSum;

            /// <summary>
            /// Общее время удаления файлов (в млсек)
            /// </summary>
            public long TotalDeleteFileElapsedTimeSum;

            public ProcessingInfo(DateTime lastProcessingTime)
            {
                LastProcessingTime = lastProcessingTime;
            }


            public static void Concat(Dictionary<string, ProcessingInfo> target,
                Dictionary<string, ProcessingInfo> first, Dictionary<string, ProcessingInfo> second)
            {
                foreach (var kvp in first)
                {
                    ProcessingInfo info;
                    if (!target.TryGetValue(kvp.Key, out info)) target.Add(kvp.Key, kvp.Value);
                    else Concat(info, kvp.Value);
                }
                foreach (var kvp in second)
                {
                    ProcessingInfo info;
                    if (!target.TryGetValue(kvp.Key, out info)) target.Add(kvp.Key, kvp.Value);
                    else Concat(info, kvp.Value);
                }
            }

            private static void Concat(ProcessingInfo target, ProcessingInfo source)
            {
                target.TotalElapsedMilliseconds = source.ElapsedMilliseconds + target.ElapsedMilliseconds;
                target.TotalProcessingCount = source.ProcessingCount + target.ProcessingCount;
                target.TotalFileCount = source.FileCount + target.FileCount;
                target.TotalFileLengthSum = source.FileLengthSum + target.FileLengthSum;
                target.TotalYoungFileCount = source.YoungFileCount + target.YoungFileCount;
                target.TotalYoungFileLengthSum = source.YoungFileLengthSum + target.YoungFileLengthSum;
                target.TotalAliveFileCount = source.AliveFileCount + target.AliveFileCount;
                target.TotalAliveFileLengthSum = source.AliveFileLengthSum + target.AliveFileLengthSum;
                target.TotalUnavailableFileCount = source.UnavailableFileCount + target.UnavailableFileCount;
                target.TotalUnavailableFileLengthSum = source.UnavailableFileLengthSum + target.UnavailableFileLengthSum;
                target.TotalDeleteFileCount = source.DeleteFileCount + target.DeleteFileCount;
                target.TotalDeleteFileLengthSum = source.DeleteFileLengthSum + target.DeleteFileLengthSum;
                target.TotalDeleteFileElapsedTimeSum = source.DeleteFileElapsedTimeSum + target.DeleteFileElapsedTimeSum;
            }

            public void AddProcessingElapsedMilliseconds(long elapsed)
            {
                ++ProcessingCount;
                ElapsedMilliseconds += elapsed;
            }
        }
        #endregion

        #region Private Fields

        private Guid id = Guid.NewGuid();

        private readonly IInstrumentationService log;
        private readonly ICachedBlobTimeService timeService;

        private Dictionary<string, CleanupDirectoryInfo> cleanupDirectories = new Dictionary<string, CleanupDirectoryInfo>(StringComparer.OrdinalIgnoreCase);
        private Dictionary<string, string> servicesToMaintain = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        private Timer timer;
        private DateTime nextMaintainAtUtc = DateTime.MaxValue.ToUniversalTime();
        private DateTime nextCleanupAtUtc = DateTime.MaxValue.ToUniversalTime();
        private readonly Stopwatch reportStatisticsAtUtc = Stopwatch.StartNew();

        private readonly Settings settings;
        private readonly int serviceDeadTimeSec;
        private readonly int cleanupIntervalSec;
        private readonly int maintainIntervalSec;
        private readonly int minIterationIntervalSec;
        private readonly int initialCleanupPauseSec;
        private readonly int unavailableDirectoryCleanupPauseSec;
        private readonly int minStatisticsReportIntervalSec;
        private CancellationTokenSource cancellationTokenSource;
        private CleanerServiceState state;

        private readonly object locker = new object();

        private ServiceStatistics lastReportedStatistics = new ServiceStatistics();
        private ServiceStatistics notReportedStatistics = new ServiceStatistics();

        private const int MaxSubsequentPotentiallyUnavailableExceptionCount = 10;
        private const int MaxLoggedExceptionsPerIterationCount = 10;
        private const int MaxUpdateStatisticsAttemptCount = 5;
        private const int MaxReplaceMaintainedServicesAttemptCount = 5;
        private const int MaxReplaceCleanupDirectoriesAttemptCount = 5;

        private const string MarkerFilePattern = ".*.*";
        private const string ServiceName = "CachedBlobMaintenanceService";
        private const string ServiceStartAlreadyStartedMessage = "Ошибка запуска сервиса обслуживания временных сегментов данных: сервис уже запущен.";
        private const string ServiceStartDisposedMessage = "Ошибка запуска сервиса обслуживания временных сегментов данных: сервис уже разрушен.";
        private const string ServiceStopAlreadyStoppedMessage = "Ошибка останова сервиса обслуживания временных сегментов данных: сервис уже остановлен.";
        private const string ServiceStopDisposedMessage = "Ошибка останова сервиса обслуживания временных сегментов данных: сервис уже разрушен.";
        private const string ServiceDisposedMessage = "Экзмепляр сервиса обслуживания временных сегментов данных уже разрушен.";
        #endregion

        #region Dispose

        ~CachedBlobMaintenanceService()
        {
            Dispose(false);
        }

        /// <summary>
        /// Освобожадет ресурсы, захваченные данным экземпляром
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            switch(state)
            {
                case CleanerServiceState.Disposed:
                    return;
            }

            lock(locker)
            {
                switch (state)
                {
                    case CleanerServiceState.Disposed:
                        return;
                }

                state = CleanerServiceState.Disposed;
            }

            if(cancellationTokenSource != null)
            {
                cancellationTokenSource.Cancel();
                cancellationTokenSource.Dispose();
                cancellationTokenSource = null;
            }

            if(timer != null)
            {
                timer.Dispose();
                timer = null;
            }
        }
        #endregion
    }
}
