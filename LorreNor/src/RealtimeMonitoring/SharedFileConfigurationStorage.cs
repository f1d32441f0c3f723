/*
 * Finds every configuration published in a shared folder by its ticket file and chooses among
 * them. Each ticket name gets a reader, created on first sight and cached for the life of the
 * storage. Both methods run under one lock and retry each read up to ReadAttempts times. They wait
 * ReadAttemptWait milliseconds after each attempt that throws or, when selecting, that yields
 * nothing actual. TryGetConfiguration returns the actual configuration with the highest ticket
 * priority, and GetAllConfigurations returns the first successful read of each ticket.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace LorreNor.RealtimeMonitoring
{
    internal class SharedFileConfigurationStorage
    {
        private readonly string configurationExtension;
        /// <summary>
        /// Keyed by configuration name; entries are added and never removed.
        /// </summary>
        private readonly Dictionary<string, SharedFileConfigurationReader> readers; 
        private readonly object locker = new object();

        public SharedFileConfigurationStorage(DirectoryInfo storage, string configurationExtension)
        {
            this.configurationExtension = configurationExtension;
            Storage = storage ?? throw new ArgumentNullException("storage");

            readers = new Dictionary<string, SharedFileConfigurationReader>(4);

            // Defaults of 4 attempts, 10 ms apart, let one ticket cost up to 40 ms of sleeping.
            ReadAttemptWait = 10;
            ReadAttempts = 4;
        }

        public DirectoryInfo Storage { get; }

        public int ReadAttemptWait { get; set; }
        public uint ReadAttempts { get; set; }

        /// <summary>
        /// Flattens the chosen ResultInfo into separate values; on failure every output keeps its
        /// empty default.
        /// </summary>
        public bool TryGetConfiguration(DateTime toTime, out int priority, out DateTime leasingTime, out string publisher, out ulong itemVersion, out Guid crc, out string configuration)
        {
            priority = 0;
            leasingTime = DateTime.MinValue;
            configuration = null;
            publisher = null;
            crc = Guid.Empty;
            itemVersion = 0;
            
            SharedFileConfiguration.ResultInfo info;
            bool result = TryGetConfiguration(toTime, out info);
            if (!result)
                return false;

            priority = info.Ticket.Priority;
            leasingTime = info.LeasingTime;
            publisher = info.ConfigurationName;
            itemVersion = info.Ticket.Version;
            crc = info.Ticket.ConfigCrc;
            configuration = info.Configuration;

            return true;
        }

        /// <summary>
        /// Получает конфигурацию из файлов тикетов
        /// </summary>
        /// <param name="toTime">последнее время, с которого действительна конфигурация</param>
        /// <param name="configuration">найденная конфигурация. Имеет приоритет, если время действия <paramref name="toTime"/> и он больше, чем у найденных</param>
        /// <returns>истинно, если найдена актуальная конфигурация</returns>
        public bool TryGetConfiguration(DateTime toTime, out SharedFileConfiguration.ResultInfo configuration)
        {
            configuration = default(SharedFileConfiguration.ResultInfo);
            
            if (!Storage.Exists)
                return false;

            // The lock serializes the whole scan, sleeps included, and guards the reader cache.
            lock (locker)
            {
                Dictionary<string, SharedFileConfigurationReader> dictReaders = readers;
                foreach (FileInfo ticketFile in Storage.GetFiles("*" + SharedFileConfiguration.TicketFileExt))
                {
                    string configurationName = Path.GetFileNameWithoutExtension(ticketFile.Name);
                    if (string.IsNullOrWhiteSpace(configurationName))
                        continue;
                    
                    SharedFileConfigurationReader reader;
                    if (!dictReaders.TryGetValue(configurationName, out reader))
                    {
                        reader = new SharedFileConfigurationReader(Storage, configurationName, configurationExtension);
                        dictReaders.Add(configurationName, reader);
                    }

                    // With ReadAttempts at 0 no read is made and the ticket is ignored.
                    for (int iReadAttempt = 0; iReadAttempt < ReadAttempts; iReadAttempt++)
                    {
                        try
                        {
                            SharedFileConfiguration.ResultInfo info = reader.ReadConfiguration();
                            //выбираем не просто актуальную конфигурацию, а с наибольшим приоритетом
                            if (info.IsActual(toTime))
                            {
                                // A higher priority replaces the current choice; with equal
                                // priority the one found first stays.
                                if (!configuration.IsActual(toTime)
                                    || configuration.Ticket.Priority < info.Ticket.Priority)
                                    configuration = info;
                                break;
                            }
                        }
                        catch {}

                        // Reached after an exception or after a read that was not actual, so a
                        // stale configuration is read again on every attempt.
                        Thread.Sleep(ReadAttemptWait);
                    }
                }

                // Example: tickets A with priority 10 and B with priority 20, both actual, give B;
                // if B's lease ended before toTime, A is returned.
                return configuration.IsActual(toTime);
            }
        }

        /// <summary>
        /// Возвращает все конфигурации имеющиеся в хранилище
        /// </summary>
        /// <remarks>
        /// Игнорирует критерии актуальности (верность crc и проверка валидности по времени) 
        /// </remarks>
        public List<SharedFileConfiguration.ResultInfo> GetAllConfigurations()
        {
            if (!Storage.Exists)
                return new List<SharedFileConfiguration.ResultInfo>();

            List<SharedFileConfiguration.ResultInfo> result = new List<SharedFileConfiguration.ResultInfo>(4);

            lock (locker)
            {
                foreach (FileInfo ticketFile in Storage.GetFiles("*" + SharedFileConfiguration.TicketFileExt))
                {
                    string configurationName = Path.GetFileNameWithoutExtension(ticketFile.Name);
                    if (string.IsNullOrWhiteSpace(configurationName))
                        continue;

                    Dictionary<string, SharedFileConfigurationReader> dictReaders = readers;
                    SharedFileConfigurationReader reader;
                    if (!dictReaders.TryGetValue(configurationName, out reader))
                    {
                        reader = new SharedFileConfigurationReader(Storage, configurationName, configurationExtension);
                        dictReaders.Add(configurationName, reader);
                    }

                    for (int iReadAttempt = 0; iReadAttempt < ReadAttempts; iReadAttempt++)
                    {
                        try
                        {
                            // Added even when not actual, as the remarks say; a ticket whose reads
                            // all throw adds nothing.
                            result.Add(reader.ReadConfiguration());
                            break;
                        }
                        catch { }

                        Thread.Sleep(ReadAttemptWait);
                    }
                }
            }

            // An empty list means there is no folder, no ticket file, or no ticket that could be
            // read.
            return result;
        }
    }
}
