/*
 * Base class for a named configuration kept in a shared folder. The constructor validates the name
 * and extension, then fixes two locations: a subfolder named after the configuration for its data
 * files, and a "<name>.ticket" file beside that subfolder. Ticket is the record written into the
 * ticket file. ResultInfo carries one read configuration together with its ticket and read status.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace LorreNor.RealtimeMonitoring
{
    public abstract class SharedFileConfiguration
    {
        internal const string TicketFileExt = ".ticket";
        protected readonly DirectoryInfo ConfigStorage;
        protected readonly DirectoryInfo Storage;

        /// <summary>
        /// Per-instance version counter starting at 0; the writer raises it atomically for each
        /// published configuration.
        /// </summary>
        protected long CurrentVersion;

        protected SharedFileConfiguration(DirectoryInfo storage, string configurationName, string configurationExtension)
        {
            if (string.IsNullOrWhiteSpace(configurationName))
                throw new ArgumentException(@"IsNullOrWhiteSpace", "configurationName");
            if (string.IsNullOrWhiteSpace(configurationExtension))
                throw new ArgumentException(@"IsNullOrWhiteSpace", "configurationExtension");
            // The extension must start with a dot, since it is appended directly to names such as
            // "<version>.xml".
            if (configurationExtension[0] != '.')
                throw new ArgumentException(@"start from .", "configurationExtension");

            Storage = storage ?? throw new ArgumentNullException("storage");
            // Any extension or folder part is stripped, so "RealtimeMonitor.xml" becomes
            // "RealtimeMonitor"; a bare ".xml" leaves nothing and is rejected on the next line.
            ConfigurationName = Path.GetFileNameWithoutExtension(configurationName);
            if (string.IsNullOrWhiteSpace(ConfigurationName)) throw new ArgumentException(@"Invalid configurationName", "configurationName");

            ConfigurationExtension = configurationExtension;

            ConfigStorage = Storage.CreateSubdirectory(ConfigurationName);

            TicketFile = new FileInfo(Path.Combine(Storage.FullName, ConfigurationName + TicketFileExt));
        }

        protected FileInfo TicketFile { get; private set; }
        public string ConfigurationExtension { get; private set; }

        /// <summary>
        /// Имя конфигурации
        /// </summary>
        /// <remarks>
        /// Совпадает с именем файла тикета, но без расширения
        /// </remarks>
        public string ConfigurationName { get; private set; }

        public struct ResultInfo
        {
            public string Configuration;
            public Guid HashGuid;
            public Exception Exception;
            public bool GettingResult;
            public DateTime LeasingTime;
            public int Priority;
            public Ticket Ticket;
            public string ConfigurationName;

            public bool IsActual(DateTime toTime)
            {
                // True only if the read succeeded, the lease ends no earlier than toTime, and data
                // was returned; a default instance is never actual.
                return GettingResult && LeasingTime >= toTime && Configuration != null;
            }
        }

        /// <summary>
        /// WriteTicket marshals this struct field by field, so the field order and types define the
        /// bytes of a ticket file.
        /// </summary>
        public struct Ticket
        {
            public static readonly Ticket Empty;

            public ulong Version;
            public int Priority;
            public long Published;
            public long ValidTo;
            public Guid ConfigCrc;
            public int Size;
            public long KeyCode;

            public static long GetKeyCode(long publishedDate)
            {
                // The key is the published value itself, so Validate only checks that KeyCode
                // equals Published.
                return publishedDate;
            }

            public bool Validate()
            {
                return KeyCode == GetKeyCode(Published);
            }

            static Ticket()
            {
                // Empty has zero priority, version and size, an empty hash, and the minimum date
                // for both times.
                Empty = new Ticket { Priority = 0, Version = 0, Published = DateTime.MinValue.ToBinary(), ValidTo = DateTime.MinValue.ToBinary(), ConfigCrc = Guid.Empty, Size = 0, KeyCode = DateTime.MinValue.Ticks };
            }
        }

        [SuppressMessage("ReSharper", "MemberCanBePrivate.Local"), SuppressMessage("ReSharper", "FieldCanBeMadeReadOnly.Local")]
        protected struct TicketFileInfo
        {
            public bool HasTicketFile;
            public DateTime TicketFileModifiedTime;
        }
    }
}
