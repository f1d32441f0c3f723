/*
 * Immutable description of one configuration version: where its profiles live, the two change set
 * ids that identify it, and the UTC window in which it is active. ProfileFolder is null for the
 * isolated version.
 */
using System;

namespace SharedConfig
{
    /// <summary>
    /// Информация о версии конфигурации
    /// </summary>
    internal sealed class VersionInfo
    {
        public VersionInfo(string profileFolder, string applicationChangeSetId, string versionChangeSetId, DateTime beginTime, DateTime endTime)
        {
            ProfileFolder = profileFolder;
            ApplicationChangeSetId = applicationChangeSetId;
            VersionChangeSetId = versionChangeSetId;
            BeginTime = beginTime;
            EndTime = endTime;
        }

        public string ProfileFolder { get; }
        public string ApplicationChangeSetId { get; }
        public string VersionChangeSetId { get; }
        public DateTime BeginTime { get; }
        public DateTime EndTime { get; }

        /// <summary>
        /// Equality uses only the two change set ids, compared ordinally; the folder and times are
        /// ignored. A null argument throws NullReferenceException.
        /// </summary>
        public bool IsEqualTo(VersionInfo versionInfo)
        {
            return this.ApplicationChangeSetId == versionInfo.ApplicationChangeSetId
                   && this.VersionChangeSetId == versionInfo.VersionChangeSetId;
        }
    }
}
