/*
 * Reads configuration published through a shared folder. A fixed-layout binary ticket file carries
 * a version, size, priority, expiry time and checksum, and the configuration text sits in a file
 * named after that version. The reader keeps the ticket's last-write time from its previous read
 * and returns the cached ResultInfo unless that time has changed or a successful result's lease
 * has run out. A fresh read parses the ticket, then reads and hashes the text, and replaces the
 * cache whether it succeeds or fails. Every cache and file step locks on the TicketFile object.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace LorreNor.RealtimeMonitoring
{
    /// <summary>
    /// Reads one named configuration and caches the result, rereading when the ticket file
    /// write time changes or a successful result's lease has expired.
    /// </summary>
    internal class SharedFileConfigurationReader : SharedFileConfiguration
    {
        /// <summary>
        /// Written only by ReadConfiguration, on every call including failed ones, and returned as
        /// is by GetLastResult and the TryGetConfiguration overloads.
        /// </summary>
        private ResultInfo cachedResult;
        /// <summary>
        /// Ticket existence and write time from before the last ticket read; a missing ticket is
        /// stored as DateTime.MinValue.
        /// </summary>
        private TicketFileInfo lastTicketInfo;
            
        public SharedFileConfigurationReader(DirectoryInfo storage, string configurationName, string configurationExtension)
            : base(storage, configurationName, configurationExtension)
        {
            try
            {
                // Failures are ignored here; the cache then stays default with GettingResult
                // false.
                ReadConfiguration(); //инициализим cachedResult 
            }
            catch (Exception) {}
        }
        
        /// <summary>
        /// Returns the last stored result without checking the ticket or taking the lock, so it may
        /// be a failed or expired result.
        /// </summary>
        public ResultInfo GetLastResult()
        {
            return cachedResult;
        }

        /// <summary>
        /// Publisher is always ConfigurationName, whatever the outcome. Trace: if the cached result
        /// succeeded with LeasingTime 10:00 and it is now 10:01, the call rereads. Unless the
        /// ticket was rewritten, the new result has GettingResult false. Because the lease test
        /// needs GettingResult true, later calls then return that cached failure until the ticket's
        /// write time changes.
        /// </summary>
        public bool TryGetConfiguration(out int priority, out DateTime leasingTime, out string publisher, out ulong version, out Guid crc, out string configuration)
        {
            publisher = ConfigurationName;

            ResultInfo results;
            // ReadConfiguration and GetTicketFileInfo lock the same object again; Monitor locks
            // are re-entrant, so the nesting does not deadlock.
            lock (TicketFile)
            {
                TicketFileInfo fileInfo = GetTicketFileInfo();
                // Write-time comparison only; two writes with the same timestamp are seen as
                // unchanged and the cached result is returned.
                bool isStateChanged = fileInfo.TicketFileModifiedTime != lastTicketInfo.TicketFileModifiedTime
                                      || (cachedResult.GettingResult && DateTime.Now > cachedResult.LeasingTime);
                results = isStateChanged ? ReadConfiguration() : cachedResult;
            }

            priority = results.Priority;
            leasingTime = results.LeasingTime;
            configuration = results.Configuration;
            // Version and crc come from the ticket, not from the hash computed over the text, so
            // they are filled in even when the read failed.
            version = results.Ticket.Version;
            crc = results.Ticket.ConfigCrc;

            return results.GettingResult;
        }

        /// <summary>
        /// Uses the same change test as the other overload but hands back the whole ResultInfo.
        /// </summary>
        public bool TryGetConfiguration(out ResultInfo result)
        {
            lock (TicketFile)
            {
                TicketFileInfo fileInfo = GetTicketFileInfo();
                bool isStateChanged = fileInfo.TicketFileModifiedTime != lastTicketInfo.TicketFileModifiedTime
                                      || (cachedResult.GettingResult && DateTime.Now > cachedResult.LeasingTime);
                result = isStateChanged ? ReadConfiguration() : cachedResult;
            }

            return result.GettingResult;
        }

        /// <summary>
        /// Success needs all of these at once: a ticket that exists, is long enough and passes
        /// Validate; a configuration file that can be read; the MD5 of its text equal to
        /// ticket.ConfigCrc; and the current time not past ValidTo. Any exception from opening the
        /// ticket file is not caught here and reaches the caller.
        /// </summary>
        public ResultInfo ReadConfiguration()
        {
            lock (TicketFile)
            {
                ResultInfo resultInfo;

                Ticket ticket;
                TicketFileInfo newInfo;
                if (TryReadTicketFile(out ticket, out newInfo))
                {
                    string configurationData;
                    Guid hashGuid;
                    Exception exception;
                    if (TryReadConfigurationFile(ticket, out configurationData, out hashGuid, out exception))
                    {
                        
                        if (configurationData != null)
                        {
                            // ValidTo holds a DateTime in ToBinary form, so FromBinary restores
                            // its Kind along with the ticks.
                            DateTime validTo = DateTime.FromBinary(ticket.ValidTo);
                            resultInfo = new ResultInfo
                                         {
                                             Priority = ticket.Priority,
                                             LeasingTime = validTo,
                                             HashGuid = hashGuid,
                                             Exception = exception,
                                             GettingResult = ticket.ConfigCrc == hashGuid && DateTime.Now <= validTo,
                                             Ticket = ticket,
                                             Configuration = configurationData,
                                             ConfigurationName = ConfigurationName
                                         };
                        }
                        else
                        {
                            resultInfo =  new ResultInfo
                            {
                                Priority = ticket.Priority,
                                LeasingTime = DateTime.FromBinary(ticket.ValidTo),
                                GettingResult = false,
                                Ticket = ticket,
                                Configuration = configurationData,
                                ConfigurationName = ConfigurationName,
                                Exception = exception,
                                HashGuid = hashGuid
                            };
                        }
                    }
                    else
                    {
                        // Reached when the version file is missing (Exception null) or reading it
                        // threw (Exception set), so callers can tell the two apart.
                        resultInfo =  new ResultInfo
                        {
                            Priority = ticket.Priority,
                            LeasingTime = DateTime.FromBinary(ticket.ValidTo),
                            GettingResult = false,
                            Ticket = ticket,
                            Configuration = configurationData,
                            ConfigurationName = ConfigurationName,
                            HashGuid = hashGuid,
                            Exception = exception
                        };
                    }
                }
                else
                {
                    // No valid ticket: the result carries Ticket.Empty or the partly read ticket
                    // and is never successful.
                    resultInfo =  new ResultInfo
                    {
                        Priority = ticket.Priority,
                        LeasingTime = DateTime.FromBinary(ticket.ValidTo),
                        GettingResult = false,
                        Ticket = ticket,
                        Configuration = null,
                        ConfigurationName =ConfigurationName,
                        HashGuid = Guid.Empty,
                        Exception = null
                    };
                }

                //update cache
                cachedResult = resultInfo;
                // Stores the ticket write time seen before reading, so a write during the read
                // still triggers a reread later.
                lastTicketInfo = newInfo;

                return resultInfo;
            }
        }

        /// <summary>
        /// Rereads every time, skipping the change test, and still overwrites the cache and the
        /// stored ticket time.
        /// </summary>
        public bool TryReadConfiguration(out int priority, out DateTime leasingTime, out ulong version, out Guid crc, out string configuration)
        {
            ResultInfo results = ReadConfiguration();
            priority = results.Priority;
            leasingTime = results.LeasingTime;
            version = results.Ticket.Version;
            configuration = results.Configuration;
            crc = results.Ticket.ConfigCrc;
            return results.GettingResult;
        }

        /// <summary>
        /// Returns false with a null exception when the file does not exist, and false with the
        /// caught exception when opening or reading throws.
        /// </summary>
        private bool TryReadConfigurationFile(Ticket ticket, out string configurationData, out Guid hashGuid, out Exception exception)
        {
            // The file name comes from the ticket version, so a released ticket with version 0
            // points at "0<extension>", which the writer never creates.
            FileInfo nesFile = new FileInfo(Path.Combine(ConfigStorage.FullName, ticket.Version + ConfigurationExtension));
            if (!nesFile.Exists)
            {
                configurationData = null;
                hashGuid = Guid.Empty;
                exception = null;
                return false;
            }

            try
            {
                StringBuilder result = new StringBuilder();

                const int blockBufferLength = 1000;
                char[] charBuffer = new char[blockBufferLength];
                // Encoding.Unicode writes 2 bytes per char, so a full 1000-char block needs 2000
                // of these 4000 bytes.
                byte[] byteBuffer = new byte[blockBufferLength * 4];

                using (MD5 md5 = MD5.Create())
                using (FileStream nesStream = new FileStream(nesFile.FullName, FileMode.Open, FileAccess.Read, FileShare.Read, ticket.Size + 2))
                using (StreamReader reader = new StreamReader(nesStream))
                {
                    int charactersReceived;
                    // ReadBlock returns 0 only at end of stream, so every decoded char is both
                    // hashed and appended.
                    while ((charactersReceived = reader.ReadBlock(charBuffer, 0, charBuffer.Length)) > 0)
                    {
                        // Rehashes the decoded text as UTF-16, the same bytes the writer hashed,
                        // so the check compares text, not file encoding.
                        int realByteCount = Encoding.Unicode.GetBytes(charBuffer, 0, charactersReceived, byteBuffer, 0);
                        // The output buffer is the input buffer; only the hash state carried
                        // between blocks matters.
                        md5.TransformBlock(byteBuffer, 0, realByteCount, byteBuffer, 0);
                        result.Append(charBuffer, 0, charactersReceived);
                    }

                    // Finishes the hash with an empty final block after all data was fed through
                    // TransformBlock.
                    md5.TransformFinalBlock(byteBuffer, 0, 0);

                    byte[] hash = md5.Hash;
                    configurationData = result.ToString();
                    // MD5 yields 16 bytes, exactly what the Guid byte-array constructor takes,
                    // which lets the hash be compared with ticket.ConfigCrc.
                    hashGuid = new Guid(hash);
                }
                
                exception = null;
                return true;
            }
            catch (Exception ex)
            {
                configurationData = null;
                hashGuid = Guid.Empty;
                exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Refresh is needed because FileInfo caches Exists and LastWriteTime; without it, changes
        /// to the ticket would go unseen.
        /// </summary>
        private TicketFileInfo GetTicketFileInfo()
        {
            lock (TicketFile)
            {
                TicketFile.Refresh();
                TicketFileInfo result = new TicketFileInfo
                                        {
                                            HasTicketFile = TicketFile.Exists,
                                            TicketFileModifiedTime = TicketFile.Exists ? TicketFile.LastWriteTime : DateTime.MinValue
                                        };
                return result;
            }
        }

        private bool TryReadTicketFile(out Ticket ticket, out TicketFileInfo fileInfo)
        {
            lock (TicketFile)
            {
                // Early returns before the struct is decoded leave Ticket.Empty in the out value.
                ticket = Ticket.Empty;

                TicketFileInfo info = GetTicketFileInfo();
                fileInfo = info;
                if (!info.HasTicketFile)
                    return false;

                TicketFileInfo result;

                // FileShare.Read lets others only read; if another process already holds write
                // access, the open throws IOException, which is not caught in this method.
                using (FileStream ticketFileStream = new FileStream(TicketFile.FullName, FileMode.Open, FileAccess.Read, FileShare.Read, 100))
                {
                    Type structureType = typeof(Ticket);
                    // Marshal.SizeOf gives the unmanaged size of Ticket's layout, which is how
                    // many bytes the ticket file must supply.
                    byte[] data = new byte[Marshal.SizeOf(structureType)];

                    // A file shorter than the struct is an older ticket format and is rejected
                    // instead of misread.
                    if (ticketFileStream.Length < data.Length)
                        return false; //старый формат файла тикета

                    ticketFileStream.Read(data, 0, data.Length);

                    // The bytes are copied to unmanaged memory so PtrToStructure can lay them out
                    // as a Ticket. The finally frees that memory even when Validate fails and the
                    // method returns.
                    IntPtr buffer = Marshal.AllocHGlobal(data.Length);
                    try
                    {
                        Marshal.Copy(data, 0, buffer, data.Length);
                        ticket = (Ticket)Marshal.PtrToStructure(buffer, structureType);
                        if (!ticket.Validate())
                            return false;
                    }
                    finally
                    {
                        Marshal.FreeHGlobal(buffer);
                    }
                }

                // The write time is taken a second time to compare it with the one captured before
                // the read.
                result = GetTicketFileInfo();
                // If the ticket changed while it was read, the data may be mixed, so the read
                // counts as failed.
                return fileInfo.TicketFileModifiedTime == result.TicketFileModifiedTime;
            }
        }
    }
}
