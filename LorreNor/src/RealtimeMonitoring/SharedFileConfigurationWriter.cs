/*
 * Publishes one named configuration into the shared folder. Each update writes the data to a new
 * version-numbered file in the configuration's subfolder, then rewrites the ticket file with that
 * version. Construction first writes an empty ticket and deletes every data file left in the
 * subfolder. Dispose writes the empty ticket again and deletes all but the current version.
 * LastTicket remembers the last ticket written, so priority and lease can be renewed without
 * rewriting the data.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace LorreNor.RealtimeMonitoring
{
    internal class SharedFileConfigurationWriter : SharedFileConfiguration, IDisposable
    {
        public SharedFileConfigurationWriter(DirectoryInfo storage, string configurationName, string configurationExtension)
            : base(storage, configurationName, configurationExtension)
        {
            CollectAllVersions();
        }

        protected Ticket LastTicket { get; private set; }

        public void Dispose()
        {
            ReleaseTicket();
            CollectOldVersions();
        }

        /// <summary>
        /// Example: with CurrentVersion 3, the call deletes every file but "3&lt;ext&gt;", raises
        /// the version to 4, writes "4&lt;ext&gt;", then writes the ticket for version 4;
        /// "3&lt;ext&gt;" remains until the next update or Dispose.
        /// </summary>
        public void UpdateConfiguration(string configurationData, int priority, DateTime leasingTime)
        {
            if (configurationData == null)
                throw new ArgumentNullException("configurationData");

            Guid hash;
            // The MD5 of the UTF-16 text is 16 bytes, exactly what the Guid constructor takes, so
            // the hash is stored as ConfigCrc.
            using (MD5 md5 = MD5.Create())
                hash = new Guid(md5.ComputeHash(Encoding.Unicode.GetBytes(configurationData)));

            CollectOldVersions();

            long version = Interlocked.Increment(ref CurrentVersion);

            // The data file is written before the ticket, so the ticket never names a version
            // whose file has not been written.
            int size = CreateConfig(version, configurationData);
            CreateTicket(priority, version, size, leasingTime, hash);
        }

        public void UpdatePriorityAndLeaseTime(int priority, DateTime leasingTime)
        {
            // Before any update, LastTicket holds version 0 with an empty hash and size 0, and
            // those values are republished here.
            Ticket last = LastTicket;
            DateTime now = DateTime.Now;

            Ticket ticket = new Ticket
            {
                Priority = priority,
                Published = now.ToBinary(),
                ValidTo = leasingTime.ToBinary(),
                ConfigCrc = last.ConfigCrc,
                Size = last.Size,
                Version = last.Version,
                KeyCode = Ticket.GetKeyCode(now.ToBinary())
            };

            WriteTicket(ticket);
        }

        private void CollectOldVersions()
        {
            FileInfo[] files = ConfigStorage.GetFiles();

            foreach (FileInfo file in files)
                try
                {
                    // Compares against the version before the increment, so during an update the
                    // previous file is kept.
                    if (file.Name != CurrentVersion + ConfigurationExtension)
                        file.Delete();
                }
                catch { }
        }

        private void CollectAllVersions()
        {
            ReleaseTicket();

            FileInfo[] files = ConfigStorage.GetFiles();

            foreach (FileInfo file in files)
                try
                {
                    file.Delete();
                }
                catch { }
        }

        private int CreateConfig(long version, string configurationData)
        {
            // The version is written as unsigned in the name; for positive versions this matches
            // the signed form that CollectOldVersions compares.
            FileInfo nesFile = new FileInfo(Path.Combine(ConfigStorage.FullName, ((ulong)version) + ConfigurationExtension));

            using (StreamWriter writer = new StreamWriter(new FileStream(nesFile.FullName, FileMode.Create, FileAccess.Write, FileShare.None)))
            {
                writer.Write(configurationData);
                writer.Flush();

                // The length after Flush is the encoded byte count of the data, which the ticket
                // records as Size.
                return (int)writer.BaseStream.Length;
            }
        }

        private void CreateTicket(int priority, long version, int size, DateTime leasingTime, Guid crc)
        {
            DateTime now = DateTime.Now;

            Ticket ticket = new Ticket
            {
                Priority = priority,
                Published = now.ToBinary(),
                ValidTo = leasingTime.ToBinary(),
                ConfigCrc = crc,
                Size = size,
                Version = unchecked((ulong)version),
                KeyCode = Ticket.GetKeyCode(now.ToBinary())
            };

            WriteTicket(ticket);
        }

        private void ReleaseTicket()
        {
            // Failures are swallowed so that construction and Dispose continue even when the
            // ticket file cannot be written.
            try
            {
                DateTime now = DateTime.Now;
                // Ends the lease at the moment of publishing and clears priority, size, version
                // and hash.
                DateTime validTo = DateTime.Now;

                WriteTicket(new Ticket
                {
                    Priority = 0,
                    Published = now.ToBinary(),
                    ValidTo = validTo.ToBinary(),
                    ConfigCrc = Guid.Empty,
                    Size = 0,
                    Version = 0,
                    KeyCode = Ticket.GetKeyCode(now.ToBinary())
                });
            }
            catch (Exception) { }
        }

        private void WriteTicket(Ticket ticket)
        {
            // FileMode.Create truncates the ticket, so each write replaces the ticket whole.
            using (BinaryWriter writer = new BinaryWriter(new FileStream(TicketFile.FullName, FileMode.Create, FileAccess.Write, FileShare.Write, 100)))
            {
                Type structureType = typeof(Ticket);
                int size = Marshal.SizeOf(structureType);
                IntPtr buffer = Marshal.AllocHGlobal(size);

                try
                {
                    // The struct's marshalled bytes are copied through unmanaged memory, which the
                    // finally block frees even if marshalling throws.
                    Marshal.StructureToPtr(ticket, buffer, false);
                    byte[] bytes = new byte[size];
                    Marshal.Copy(buffer, bytes, 0, size);
                    writer.Write(bytes);
                }
                finally
                {
                    Marshal.FreeHGlobal(buffer);
                }

                writer.Flush();
            }

            // Set only after a successful write, so a failed write leaves the previous ticket
            // remembered.
            LastTicket = ticket;
        }
    }
}
