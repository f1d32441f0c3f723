/*
 * Plain mutable record describing one log file: its key, name, directory, UTC creation and
 * last-write times, length and first line, with no validation.
 */
using System;

namespace LorreNor.LifetimeMonitoring
{
    public sealed class HostLogFileInfo
    {
        public string Key { get; set; }
        public string FileName { get; set; }
        public string FileDirectory { get; set; }
        public DateTime CreationTimeUTC { get; set; }
        public DateTime LastWriteTimeUTC { get; set; }
        public long Length { get; set; }
        public string FirstLine { get; set; }
    }
}
