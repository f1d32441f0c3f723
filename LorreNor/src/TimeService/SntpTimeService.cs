/*
 * Supplies the current time corrected against an SNTP server, and falls back to the base stopwatch
 * clock until the first exchange succeeds. A single background thread is started from the
 * constructor or from AppySetting when a host name is configured. On each pass it resolves the
 * host, sends a request to each address in turn, and publishes the first valid result into
 * sntpTime, which Now reads without locking. The auto-reset stateEventHandler is the one wake-up
 * channel that every wait shares, so a settings change or Dispose interrupts a sleep, a DNS
 * lookup, a send or a receive. Settings are replaced as a whole under lockObject, and the loop
 * copies the reference once per pass.
 */
namespace LorreNor.TimeService
{
    using System;
    using System.ComponentModel.Composition;
    using System.Configuration;
    using System.Diagnostics;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Threading;

    using LorreNor.CompositeEnvironment;
    using LorreNor.Instrumentation;
    using LorreNor.Shared;

    /// <summary>
    /// Представляет методы, позволяющие работать с временем по протоколу sntp.
    /// </summary>
    /// <requirement id="UP-554A6FDA4E2F4386A145A9AF25C4CA14" type="Функциональный" priority="Высокий">Сервис синхронизации времени с сервером sntp.</requirement>
    [ComposablePart(typeof(ITimeService))]
    [ComposablePart(typeof(SntpTimeService))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [PartVisibilityPolicy(PartVisibilityPolicy.Virtual)]
    public sealed class SntpTimeService : TimeService, IDisposable
    {
        /// <summary>
        /// The lock object.
        /// </summary>
        private readonly object lockObject = new object();

        /// <summary>
        /// The state event handler.
        /// </summary>
        private readonly AutoResetEvent stateEventHandler = new AutoResetEvent(false);

        /// <summary>
        /// The instrumentation service.
        /// </summary>
        private IInstrumentationService instrumentationService;

        /// <summary>
        /// The my setting.
        /// </summary>
        private ServiceSettings settings;

        /// <summary>
        /// The synch thread.
        /// </summary>
        private Thread synchThread;

        /// <summary>
        /// The disposed.
        /// </summary>
        private bool disposed;

        /// <summary>
        /// The stop synch.
        /// </summary>
        private bool stopSynch;

        /// <summary>
        /// Текущая коррекция времени.
        /// </summary>
        // ReSharper disable once InconsistentNaming
        private SntpDateTime sntpTime;

        /// <summary>
        /// Initializes a new instance of the <see cref="SntpTimeService"/> class. 
        /// </summary>
        /// <param name="collection">
        /// The services collection.
        /// </param>
        /// <param name="instrumentationService">
        /// The instrumentation service.
        /// </param>
        /// <param name="appSettings">
        /// The app settings.
        /// </param>
        /// <requirement id="UP-A7F897F6150642FA895A916211BA44B2" type="Функциональный" priority="Обычный">Получение конфигурации.</requirement>
        [ImportingConstructor]
        public SntpTimeService(IReadOnlyServiceCollection collection, IInstrumentationService instrumentationService, AppSettingsSection appSettings)
        {
            if (instrumentationService == null)
            {
                throw new ArgumentNullException("instrumentationService");
            }

            if (appSettings == null) 
                throw new ArgumentNullException("appSettings");

            this.instrumentationService = instrumentationService;

            // Settings are parsed once here; later changes arrive only through AppySetting, which
            // replaces this object as a whole.
            this.settings = new ServiceSettings(appSettings);
            this.stopSynch = false;

            // The thread starts only when SntpHost has a non-blank value; otherwise Now stays on
            // the base clock until AppySetting supplies a host.
            this.AcquireToSynchronize();
        }

        /// <summary>
        /// Gets the now.
        /// </summary>
        /// <value>
        /// The now.
        /// </value>
        protected override DateTimeOffset Now
        {
            get
            {
                // GetUtcTime, GetSystemTime and GetLocalTime in the base class read this override,
                // while GetLocalComputerTime and GetUserTime use DateTime.Now directly.
                return this.GetNow();
            }
        }

        /// <summary>
        /// The get now.
        /// </summary>
        /// <returns>
        /// The System.DateTimeOffset.
        /// </returns>
        private DateTimeOffset GetNow()
        {
            // The field is copied once so a concurrent assignment from the sync thread cannot
            // change the value between the null check and the call.
            var curTime = sntpTime;
            if (curTime != null)
                return curTime.Now;

            // sntpTime is null until the first successful exchange, and also while the base
            // constructor reads Now, so in those cases the stopwatch-based base clock answers.
            return base.Now;
        }

        /// <summary>
        /// The acquire to synchronize.
        /// </summary>
        private void AcquireToSynchronize()
        {
            // There are three outcomes: a host with no thread starts one; a host with a running
            // thread signals it to drop its current wait and use the replaced settings; no host
            // with a running thread stops and joins it.
            if (this.settings.HasHostEntry)
            {
                if (this.synchThread == null)
                {
                    // stopSynch is cleared before Start so that a thread created after an earlier
                    // stop does not exit on its first loop test.
                    this.stopSynch = false;
                    // Reset clears any signal left over from before, so the new thread does not
                    // wake at once from its first wait.
                    this.stateEventHandler.Reset();
                    this.synchThread = new Thread(this.SynchTimeHandler);
                    this.synchThread.Name = "SntpTimeService.SynchTime";
                    // The thread is marked as background so it does not keep the process alive if
                    // Dispose is never called.
                    this.synchThread.IsBackground = true;
                    this.synchThread.Start();
                }
                else
                {
                    // The event is auto-reset, so one waiting call consumes this signal; in the
                    // fetch helpers that wait returns index 0 and the current pass is abandoned.
                    this.stateEventHandler.Set();
                }
            }
            else
            {
                if (!this.settings.HasHostEntry && this.synchThread != null)
                {
                    // The flag is set before the signal, so the woken thread sees stopSynch at the
                    // loop test and exits; Join blocks the caller, which holds lockObject when the
                    // call comes from AppySetting.
                    this.stopSynch = true;
                    this.stateEventHandler.Set();
                    this.synchThread.Join();
                    // Clearing the reference lets a later host entry start a fresh thread.
                    this.synchThread = null;
                }
            }
        }

        /// <summary>
        /// The synch time handler.
        /// </summary>
        private void SynchTimeHandler()
        {
            // stopSynch is tested only at the top of each pass; a stop request made during a pass
            // takes effect once that pass's waits wake or finish.
            while (!this.stopSynch)
            {
                // One snapshot per pass, so every step of the pass uses the same host, port,
                // timeout and threshold even if AppySetting swaps the field meanwhile.
                var mySetting = settings;
                try
                {
                    if (!mySetting.HasHostEntry)
                    {
                        // With no host configured, the thread only sleeps for the interval or
                        // until it is signalled.
                        this.stateEventHandler.WaitOne(this.settings.SynchInterval);
                        continue;
                    }

                    // The helpers set this flag when stateEventHandler woke them; it ends the
                    // address loop and skips the end-of-pass sleep.
                    var stateChanged = false;
                    // One profiling entry spans the whole pass and collects a checkpoint for each
                    // address tried; it is written only when DNS resolution succeeded.
                    var profilingEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Information, ProductivityInstrumentation.ProcessProductivity, "Core-TimeService-SynchTime", 0).AddMonitoringItem("settings", mySetting);
                    profilingEntry.MessageText = @"Профилирование процесса синхронизации времени по sntp протоколу.";
                    IPAddress[] hostAddresses;
                    if (this.TryToGetHostAddresses(mySetting, ref stateChanged, out hostAddresses))
                    {
                        // Addresses are tried in the order DNS returned them; the first one that
                        // yields a valid response wins and the rest are skipped.
                        foreach (var hostAddress in hostAddresses)
                        {
                            SntpDateTime localSntpTime;
                            if (this.TryToSnatchSntpTime(hostAddress, mySetting, ref stateChanged, out localSntpTime))
                            {
                                // The comparison uses the clock as it reads now, which is the
                                // previous SNTP result or, on the first success, the base clock.
                                var now = GetNow();
                                var newNow = localSntpTime.Now;
                                var timeCorrection = newNow - now;
                                // Example with the default 1-second threshold: a current reading
                                // of 12:00:00.000 and a new one of 12:00:01.500 differ by 1.5 s,
                                // which is at least the threshold, so an error entry is written;
                                // Duration makes a clock that is 1.5 s ahead alarm the same way.
                                // The new value is applied in either case.
                                if (timeCorrection.Duration() >= mySetting.AlarmThreshold)
                                {
                                    var errEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Error, ProductivityInstrumentation.Error, "Core-TimeService-TimeSynchronization", 0)
                                                                           .AddMonitoringItem("settings", mySetting)
                                                                           .AddMonitoringItem("now", now)
                                                                           .AddMonitoringItem("newNow", newNow)
                                                                           .AddMonitoringItem("timeCorrection", timeCorrection.Duration())
                                                                           .AddMonitoringItem("sntpCorrection", localSntpTime.SntpCorrection);
                                    errEntry.MessageText = @"Превышен допустимый предел расхождения по времени с sntp сервером.";
                                    instrumentationService.Write(errEntry);
                                }
                                var checkpoint = profilingEntry.CreateCheckpoint("Выполнена синхронизация времени по sntp протоколу.", TraceEventType.Information);
                                checkpoint.Add(profilingEntry.CreateItemSnapshot("now", now));
                                checkpoint.Add(profilingEntry.CreateItemSnapshot("newNow", newNow));
                                checkpoint.Add(profilingEntry.CreateItemSnapshot("timeCorrection", timeCorrection));
                                checkpoint.Add(profilingEntry.CreateItemSnapshot("sntpCorrection", localSntpTime.SntpCorrection));
                                checkpoint.Add(profilingEntry.CreateItemSnapshot("shtpHostAddress", hostAddress.ToString()));

                                // A single reference assignment publishes the new correction, so
                                // GetNow sees either the old object or the new one.
                                this.sntpTime = localSntpTime;
                                break;
                            }
                            else
                            {
                                // A failed address only adds a checkpoint; the loop moves on to
                                // the next address unless the failure came from a state change.
                                var abortedEntry = profilingEntry.CreateCheckpoint("Cинхронизация времени по sntp протоколу не выполнена.", TraceEventType.Information);
                                abortedEntry.Add(profilingEntry.CreateItemSnapshot("hostAddress", hostAddress.ToString()));
                            }

                            if (stateChanged)
                            {
                                break;
                            }
                        }

                        // The entry is written after the loop ends, whether it ended by success,
                        // by a state change, or after every address failed.
                        this.instrumentationService.Write(profilingEntry);
                    }

                    // The helper's WaitAny has already consumed the wake-up signal, so skipping
                    // the sleep lets the next pass start at once with the new settings or, after a
                    // stop request, leave the loop.
                    if (stateChanged)
                    {
                        continue;
                    }
                } 
                catch(Exception e)
                {
                    // Any exception thrown during the pass is logged here and the thread keeps
                    // running, then the usual sleep follows. This includes a failed or empty DNS
                    // result and socket errors.
                    var profilingEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Error, ProductivityInstrumentation.Error, "Core-TimeService-TimeSynchronization", 0)
                                                                .AddMonitoringItem("exception", e)
                                                                .AddMonitoringItem("settings", mySetting);
                    profilingEntry.MessageText = string.Format("Ошибка синхронизации времени по sntp протоколу с хостом \"{0}\" (порт \"{1}\").", mySetting.HostName, mySetting.HostPort);
                    this.instrumentationService.Write(profilingEntry);
                }

                // The thread sleeps for the sync interval (10 s by default), but returns early
                // when AppySetting or Dispose sets the event.
                this.stateEventHandler.WaitOne(this.settings.SynchInterval);
            }
        }

        /// <summary>
        /// The try to get host addresses.
        /// </summary>
        /// <param name="mySetting">
        /// The my setting.
        /// </param>
        /// <param name="stateChanged">
        /// The state changed.
        /// </param>
        /// <param name="hostAddresses">
        /// The host addresses.
        /// </param>
        /// <returns>
        /// The System.Boolean.
        /// </returns>
        private bool TryToGetHostAddresses(ServiceSettings mySetting, ref bool stateChanged, out IPAddress[] hostAddresses)
        {
            // The array stays null on every false return; callers use it only when the method
            // returns true.
            hostAddresses = null;

            // Начать асинхронную операцию получения IP-адресов sntp сервера.
            var addrAsyncResult = Dns.BeginGetHostAddresses(mySetting.HostName, null, null);
            // WaitAny returns 0 when stateEventHandler fires, 1 when the lookup completes, or
            // WaitTimeout after mySetting.Timeout; because the event is listed first, a settings
            // change wins if both are signalled.
            var index = WaitHandle.WaitAny(new WaitHandle[] { this.stateEventHandler, addrAsyncResult.AsyncWaitHandle }, mySetting.Timeout);
            if (index == WaitHandle.WaitTimeout)
            {
                var profilingEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Warning, ProductivityInstrumentation.Warning, "Core-TimeService-TimeSynchronization", 0).AddMonitoringItem("settings", mySetting);
                profilingEntry.MessageText = "Тайм-аут ожидания завершения операции получения IP-адреса sntp сервера.";
                this.instrumentationService.Write(profilingEntry);
                stateChanged = false;
                return false;
            }

            // Index 1 with the result still reporting incomplete is treated the same as a timeout.
            if (!addrAsyncResult.IsCompleted && index == 1)
            {
                var profilingEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Warning, ProductivityInstrumentation.Warning, "Core-TimeService-TimeSynchronization", 0).AddMonitoringItem("settings", mySetting);
                profilingEntry.MessageText = "Тайм-аут получения IP-адреса sntp сервера.";
                this.instrumentationService.Write(profilingEntry);
                stateChanged = false;
                return false;
            }

            // Конфигурация изменилась, синхронизацию не выполняем.
            if (index == 0)
            {
                // stateChanged tells the loop that the auto-reset signal was consumed here.
                stateChanged = true;
                return false;
            }

            // Only IPv4 and IPv6 results are kept, because the UdpClient is later created for each
            // address's own family. EndGetHostAddresses rethrows a failed lookup, and that
            // exception reaches the catch in SynchTimeHandler.
            hostAddresses = Dns.EndGetHostAddresses(addrAsyncResult).Where(a => a.AddressFamily == AddressFamily.InterNetwork || a.AddressFamily == AddressFamily.InterNetworkV6).ToArray();
            if (!hostAddresses.Any())
            {
                // An empty result throws rather than returning false, so the pass is logged as an
                // error through the loop's catch and then sleeps for the normal interval.
                throw new InvalidOperationException(string.Format("Невозможно получить IP-адреса хоста \"{0}\" .", mySetting.HostName));
            }

            stateChanged = false;
            return true;
        }

        /// <summary>
        /// The try to snatch sntp time.
        /// </summary>
        /// <param name="hostAddress">
        /// The host address.
        /// </param>
        /// <param name="mySetting">
        /// The my setting.
        /// </param>
        /// <param name="brokenDueToStateChanged">
        /// The broken due to state changed.
        /// </param>
        /// <param name="sntpTime">
        /// The sntp time.
        /// </param>
        /// <returns>
        /// The System.Boolean.
        /// </returns>
        /// <requirement id="UP-A757AD295DB041AC90956AB50F1821CC" type="Функциональный" priority="Обычный">Взаимодействие с серверами sntp.</requirement>
        private bool TryToSnatchSntpTime(IPAddress hostAddress, ServiceSettings mySetting, ref bool brokenDueToStateChanged, out SntpDateTime sntpTime)
        {
            // sntpTime stays null on every false return.
            sntpTime = null;

            var endPoint = new IPEndPoint(hostAddress, mySetting.HostPort);
            // The client is created for the address's family so IPv6 addresses work; the using
            // block disposes the socket on every return path, including exceptions.
            using (var udpClient = new UdpClient(hostAddress.AddressFamily))
            {
                // Connect fixes the remote endpoint, so BeginSend needs no address and the socket
                // only accepts datagrams from this server.
                udpClient.Connect(endPoint);
                // The request stamps its transmit field with the current UTC time just before
                // sending; the server echoes that value as the originate timestamp (T1), which
                // SntpResponse reads.
                var request = new SntpRequest();
                var dataForSend = request.ToArray();

                // Начать асинхронную операцию отправки запроса серверу.
                var sendAsyncResult = udpClient.BeginSend(dataForSend, dataForSend.Length, null, null);

                // Ожидать окончание отправки пакета.
                var index = WaitHandle.WaitAny(new WaitHandle[] { this.stateEventHandler, sendAsyncResult.AsyncWaitHandle }, mySetting.Timeout);
                // The send wait and the receive wait each follow the same three-way rule as the
                // DNS step: timeout, incomplete completion, or state change.
                if (index == WaitHandle.WaitTimeout)
                {
                    var profilingEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Warning, ProductivityInstrumentation.Warning, "Core-TimeService-TimeSynchronization", 0).AddMonitoringItem("settings", mySetting).AddMonitoringItem("hostAddress", hostAddress.ToString());
                    profilingEntry.MessageText = "Тайм-аут операции отправки запроса sntp серверу.";
                    this.instrumentationService.Write(profilingEntry);
                    brokenDueToStateChanged = false;
                    return false;
                }

                if (!sendAsyncResult.IsCompleted && index == 1)
                {
                    var profilingEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Warning, ProductivityInstrumentation.Warning, "Core-TimeService-TimeSynchronization", 0).AddMonitoringItem("settings", mySetting).AddMonitoringItem("hostAddress", hostAddress.ToString());
                    profilingEntry.MessageText = "Тайм-аут отправки запроса sntp серверу.";
                    this.instrumentationService.Write(profilingEntry);

                    brokenDueToStateChanged = false;
                    return false;
                }

                // Конфигурация изменилась, синхронизацию не выполняем.
                if (index == 0)
                {
                    // As in the DNS step, this marks that the signal was consumed, so the caller
                    // abandons the pass.
                    brokenDueToStateChanged = true;
                    return false;
                }

                // EndSend completes the send and raises any socket error as an exception.
                udpClient.EndSend(sendAsyncResult);

                // Начать асинхронную операцию получения ответа от сервера.
                var receiveAsyncResult = udpClient.BeginReceive(null, null);

                // The method waits up to mySetting.Timeout (10 s by default) for the reply; a lost
                // datagram ends here as a timeout, and the next address is tried.
                index = WaitHandle.WaitAny(new WaitHandle[] { this.stateEventHandler, receiveAsyncResult.AsyncWaitHandle }, mySetting.Timeout);
                if (index == WaitHandle.WaitTimeout)
                {
                    var profilingEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Warning, ProductivityInstrumentation.Warning, "Core-TimeService-TimeSynchronization", 0).AddMonitoringItem("settings", mySetting).AddMonitoringItem("hostAddress", hostAddress.ToString());
                    profilingEntry.MessageText = "Тайм-аут операции получения ответа от sntp сервера.";
                    this.instrumentationService.Write(profilingEntry);
                    brokenDueToStateChanged = false;
                    return false;
                }

                if (!receiveAsyncResult.IsCompleted && index == 1)
                {
                    var profilingEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Warning, ProductivityInstrumentation.Warning, "Core-TimeService-TimeSynchronization", 0).AddMonitoringItem("settings", mySetting).AddMonitoringItem("hostAddress", hostAddress.ToString());
                    profilingEntry.MessageText = "Тайм-аут получения ответа от sntp сервера.";
                    this.instrumentationService.Write(profilingEntry);

                    brokenDueToStateChanged = false;
                    return false;
                }

                // Конфигурация изменилась, синхронизацию не выполняем.
                if (index == 0)
                {
                    brokenDueToStateChanged = true;
                    return false;
                }

                // The single-argument SntpResponse constructor records UtcNow and a stopwatch
                // timestamp, so it is built straight after EndReceive to keep T4 as close to
                // arrival as possible.
                var receivedData = udpClient.EndReceive(receiveAsyncResult, ref endPoint);
                var response = new SntpResponse(receivedData);
                udpClient.Close();
                // Replies shorter than 48 bytes, or not in server mode (mode field 4), are
                // rejected before any timestamp is read.
                if (!response.IsValid)
                {
                    var profilingEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Warning, ProductivityInstrumentation.Warning, "Core-TimeService-TimeSynchronization", 0).AddMonitoringItem("settings", mySetting).AddMonitoringItem("hostAddress", hostAddress.ToString());
                    profilingEntry.MessageText = "Получен некорректный sntp отклик от сервера.";
                    this.instrumentationService.Write(profilingEntry);
                    brokenDueToStateChanged = false;
                    return false;
                }

                // SntpDateTime derives the correction as ((T2 − T1) + (T3 − T4)) / 2 in
                // milliseconds; for example, T1 = 1000, T2 = 1600, T3 = 1610 and T4 = 1020 give
                // (600 + 590) / 2 = 595 ms ahead of the local clock.
                sntpTime = new SntpDateTime(response);
                brokenDueToStateChanged = false;
                return true;
            }
        }

        /// <summary>
        /// The dispose.
        /// </summary>
        public void Dispose()
        {
            // The lock keeps Dispose from overlapping AppySetting, and the flag makes repeated
            // calls return immediately.
            lock (this.lockObject)
            {
                if (this.disposed)
                {
                    return;
                }

                // The order is flag, then signal, then join: the thread wakes from any wait, sees
                // stopSynch at the loop test, and exits before Dispose returns.
                this.stopSynch = true;
                this.stateEventHandler.Set();
                if (this.synchThread != null)
                    this.synchThread.Join();
                // After this, AppySetting throws ObjectDisposedException.
                this.disposed = true;
            }
        }

        /// <summary>
        /// ApplyEnviSntpSettingsStrategy calls this with the first AppSettingsSection of the
        /// configuration source. It replaces the settings under lockObject and then starts, signals
        /// or stops the thread.
        /// </summary>
        internal void AppySetting(AppSettingsSection appSettings)
        {
            if (appSettings == null)
                throw new ArgumentNullException("appSettings");

            lock (lockObject)
            {
                if (disposed)
                    throw new ObjectDisposedException(typeof(SntpTimeService).FullName);

                var cfg = new ServiceSettings(appSettings);
                // Equality compares host name, port, sync interval and alarm threshold; when these
                // match, nothing is replaced and the thread is not signalled.
                if (this.settings.Equals(cfg))
                    return;

                // The warning is logged only when a host was already configured and its name or
                // port changes; a first-time host and changes to interval or threshold are applied
                // without a log entry.
                if (this.settings.HasHostEntry && (this.settings.HostName != cfg.HostName || this.settings.HostPort != cfg.HostPort))
                {
                    var profilingEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Warning, ProductivityInstrumentation.Error, "Core-TimeService-AppySetting", 0).AddMonitoringItem("currentSetting", this.settings).AddMonitoringItem("newSetting", cfg);
                    profilingEntry.MessageText = "Применены новые настройки для sntp сервера.";
                    this.instrumentationService.Write(profilingEntry);
                }

                // The field is swapped as a whole; the sync thread keeps its snapshot for the
                // current pass and picks up this one on the next.
                this.settings = cfg;
                // This runs under the lock, so stopping the thread joins it while lockObject is
                // held, and Dispose waits in the meantime.
                AcquireToSynchronize();
            }
        }

        /// <summary>
        /// Конфигурация.
        /// </summary>
        private class ServiceSettings
        {
            /// <summary>
            /// Настройка SntpHostName.
            /// </summary>
            private const string SntpHostNameSetting = "SntpHost";

            /// <summary>
            /// Настройка SntpHostPort.
            /// </summary>
            private const string SntpHostPortSetting = "SntpHostPort";

            /// <summary>
            /// Настройка SntpSynchInterval.
            /// </summary>
            private const string SntpSynchIntervalSetting = "SntpSynchInterval";

            /// <summary>
            /// Настройка SntpAlarmThreshold.
            /// </summary>
            private const string SntpAlarmThresholdSetting = "SntpAlarmThreshold";

            /// <summary>
            /// Настройка SntpTimeout.
            /// </summary>
            private const string SntpTimeoutSetting = "SntpTimeout";

            /// <summary>
            /// The host name.
            /// </summary>
            private readonly string hostName;

            /// <summary>
            /// The host port.
            /// </summary>
            private readonly int hostPort;

            /// <summary>
            /// The synch interval.
            /// </summary>
            private readonly TimeSpan synchInterval;

            /// <summary>
            /// The alarm threshold.
            /// </summary>
            private readonly TimeSpan alarmThreshold;

            /// <summary>
            /// The timeout.
            /// </summary>
            private readonly TimeSpan timeout;

            /// <summary>
            /// Инициализирует экземпляр класса <see cref="ServiceSettings"/>.
            /// </summary>
            /// <param name="appSettings">
            /// Конфигурация приложения.
            /// </param>
            public ServiceSettings(AppSettingsSection appSettings)
            {
                // Both callers reject a null section before constructing settings.
                System.Diagnostics.Contracts.Contract.Assert(appSettings != null);
                // HasHostEntry is true only when the SntpHost key is found and its value is not
                // empty or whitespace.
                this.HasHostEntry = appSettings.TryGetSettingValue(SntpHostNameSetting, out hostName) && !string.IsNullOrWhiteSpace(hostName);
                // Port, interval, threshold and timeout are read with 123, 10 s, 1 s and 10 s
                // passed as the fallback values for their keys.
                appSettings.TryGetSettingValue(SntpHostPortSetting, 123, ref hostPort);

                appSettings.TryGetSettingValue(SntpSynchIntervalSetting, TimeSpan.FromSeconds(10), ref synchInterval);
                appSettings.TryGetSettingValue(SntpAlarmThresholdSetting, TimeSpan.FromSeconds(1), ref alarmThreshold);
                appSettings.TryGetSettingValue(SntpTimeoutSetting, TimeSpan.FromSeconds(10), ref timeout);
            }

            /// <summary>
            /// Gets the host name.
            /// </summary>
            /// <value>
            /// The host name.
            /// </value>
            public string HostName
            {
                get
                {
                    return hostName;
                }
            }

            /// <summary>
            /// Gets the host port.
            /// </summary>
            /// <value>
            /// The host port.
            /// </value>
            public int HostPort
            {
                get
                {
                    return hostPort;
                }
            }

            /// <summary>
            /// Gets the synch interval.
            /// </summary>
            /// <value>
            /// The synch interval.
            /// </value>
            public TimeSpan SynchInterval
            {
                get
                {
                    return this.synchInterval;
                }
            }

            /// <summary>
            /// Gets the alarm threshold.
            /// </summary>
            /// <value>
            /// The alarm threshold.
            /// </value>
            public TimeSpan AlarmThreshold
            {
                get
                {
                    return this.alarmThreshold;
                }
            }

            /// <summary>
            /// Gets the timeout.
            /// </summary>
            /// <value>
            /// The timeout.
            /// </value>
            public TimeSpan Timeout
            {
                get
                {
                    return this.timeout;
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether has host entry.
            /// </summary>
            /// <value>
            /// The has host entry.
            /// </value>
            public bool HasHostEntry { get; set; }

            /// <summary>
            /// Фиксированный хэш.
            /// </summary>
            /// <returns>Хэш значение экземпляра класса. </returns>
            public override int GetHashCode()
            {
                // The hash combines the same four fields that Equals compares, with a null host
                // hashing to 0, so instances that are equal under Equals get equal hashes.
                return (this.hostName == null ? 0 : this.hostName.GetHashCode()) ^ this.hostPort.GetHashCode() ^ this.synchInterval.GetHashCode() ^ this.alarmThreshold.GetHashCode();
            }


            /// <summary>
            /// Сличает два экземпляра класcа <see cref="ServiceSettings"/> на эквивалентность.
            /// </summary>
            /// <param name="obj">
            /// Сравниваемый объект.
            /// </param>
            /// <returns>
            /// <b>true</b> Если экземпляры совпадают по всем полям.
            /// </returns>
            public override bool Equals(object obj)
            {
                var config = obj as ServiceSettings;

                // For null or an object of another type, this calls object.Equals with null, which
                // returns false.
                if (config == null)
                    return base.Equals(config);

                // Host names compare as ordinal, case-sensitive strings.
                return this.hostName == config.hostName 
                    && this.hostPort == config.hostPort 
                    && this.synchInterval == config.synchInterval 
                    && this.alarmThreshold == config.alarmThreshold;

            }
        }
    }
}
