/*
 * Stores one store's source and event configurations, indexed by version and, for sources, by
 * case-insensitive source type. Sources must be appended before their events, since an event whose
 * source type is unknown is dropped. The checksum covers only the store id and the set of version
 * numbers, not the configuration contents.
 */
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Linq;
using LorreNor.Shared;

namespace LorreNor.SecurityAudit
{
    internal sealed class SecurityAuditConfigurationStorage
    {
        private readonly Dictionary<long, ConfigBase> configurations;
        private readonly Dictionary<string, SourceConfig> sources;

        public SecurityAuditConfigurationStorage(string storeId)
        {
            StoreId = storeId;
            configurations = new Dictionary<long, ConfigBase>();
            sources = new Dictionary<string, SourceConfig>(StringComparer.OrdinalIgnoreCase);
        }

        public string StoreId { get; }
        public int SourcesCount => sources.Count;

        public bool TryGetSourceConfig(string sourceName, out SourceConfig sourceConfig)
        {
            return sources.TryGetValue(sourceName, out sourceConfig);
        }

        public bool TryGetConfiguration(long version, out ConfigBase configuration)
        {
            return configurations.TryGetValue(version, out configuration);
        }

        public Guid GetChecksum()
        {
            var hash = PearsonHash.Create(16);
            hash.AddToHash(StoreId);
            Span<byte> span = stackalloc byte[sizeof(long)];
            // Sorting by version keeps the checksum independent of dictionary order. Each version
            // is written as 8 little-endian bytes, so the hashed bytes are the same on any
            // platform.
            foreach (var pair in configurations.OrderBy(c => c.Key))
            {
                BinaryPrimitives.WriteInt64LittleEndian(span, pair.Key);
                hash.AddToHash(span);
            }

            // Guid's byte-array constructor needs exactly 16 bytes.
            var result = new Guid(hash.GetHashResult());
            return result;
        }

        internal void AppendSource(SourceConfig sourceConfig)
        {
            // A later source whose type matches in any letter case replaces the earlier one in
            // sources. The earlier version still stays in configurations, and its events are not
            // carried over.
            sources[sourceConfig.SourceType] = sourceConfig;
            configurations[sourceConfig.Version] = sourceConfig;
        }

        internal void AppendEvent(EventConfig eventConfig)
        {
            if (sources.TryGetValue(eventConfig.SourceType, out var sourceConfig))
            {
                sourceConfig.Append(eventConfig);
                configurations[eventConfig.Version] = eventConfig;
            }
        }
    }

    internal class ConfigBase
    {
        public ConfigBase(long version)
        {
            Version = version;
        }

        public long Version { get; }
    }
}
