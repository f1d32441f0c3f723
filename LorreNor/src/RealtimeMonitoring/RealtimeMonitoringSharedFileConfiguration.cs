/*
 * Holds the shared extension, configuration names and priorities for file-based monitoring
 * configurations, and creates their root folder under the user's application-data folder. Used as
 * ticket priorities, RealtimeMonitor's 20 outranks CaptureMonitor's 10 when the storage selects.
 */
using System;
using System.IO;

namespace LorreNor.RealtimeMonitoring
{
    internal static class RealtimeMonitoringSharedFileConfiguration
    {
        public const string ConfigurationExtension = @".xml";

        public const string CaptureMonitorConfig = "CaptureMonitor";
        public const string RealtimeMonitorConfig = "RealtimeMonitor";

        public const int CaptureMonitorPriority = 10;
        public const int RealtimeMonitorPriority = 20;

        public static DirectoryInfo GetConfigurationStorage()
        {
            DirectoryInfo result = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)).CreateSubdirectory("TORRILIO").CreateSubdirectory("RealtimeMonitoringConfiguration");
            return result;
        }
    }
}
