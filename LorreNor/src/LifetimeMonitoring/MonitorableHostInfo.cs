namespace LorreNor.LifetimeMonitoring
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Monitorable host info model.
    /// </summary>
    public sealed class MonitorableHostInfo
    {
        /// <summary>
        /// Gets or sets the application info.
        /// </summary>
        /// <value>The application info.</value>
        public Dictionary<string, string> ApplicationInfo { get; set; }

        /// <summary>
        /// Gets or sets the hostname.
        /// </summary>
        /// <value>The hostname.</value>
        public string Hostname { get; set; }

        /// <summary>
        /// Gets or sets the role.
        /// </summary>
        /// <value>The role.</value>
        public string Role { get; set; }

        /// <summary>
        /// Gets or sets the monitoring URL.
        /// </summary>
        /// <value>The monitoring URL.</value>
        public string MonitoringUrl { get; set; }

        /// <summary>
        /// Gets or sets the process id.
        /// </summary>
        /// <value>The process id.</value>
        public long ProcessId { get; set; }

        /// <summary>
        /// Gets or sets the name of the process.
        /// </summary>
        /// <value>The name of the process.</value>
        public string ProcessName { get; set; }

        /// <summary>
        /// Gets or sets the process path.
        /// </summary>
        /// <value>The process path.</value>
        public string ProcessPath { get; set; }

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the logical host.
        /// </summary>
        /// <value>The logical host.</value>
        public string LogicalHost { get; set; }

        /// <summary>
        /// Gets or sets the configuration version.
        /// </summary>
        /// <value>The configuration version.</value>
        public long ConfigurationVersion { get; set; }

        /// <summary>
        /// Gets or sets the start time UTC.
        /// </summary>
        /// <value>The start time UTC.</value>
        public DateTime StartTimeUtc { get; set; }

        /// <summary>
        /// Gets or sets the host time.
        /// </summary>
        /// <value>The host time.</value>
        public long HostTime { get; set; }
    }
}
