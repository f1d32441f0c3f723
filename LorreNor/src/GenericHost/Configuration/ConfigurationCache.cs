/*
 * Wraps a System.Configuration Configuration object so its section groups can be browsed. The root
 * group wrapper is built eagerly in the constructor. The dictionary of top-level groups is built
 * only on the first read of GroupsDictionary or Groups, and is reused after that. The cache's
 * dictionary and the root wrapper's own GroupsDictionary are built separately, so they hold
 * distinct ConfigurationSectionGroupInfo instances.
 */
namespace LorreNor.GenericHost.Configuration
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;

    public sealed class ConfigurationCache
    {
        ConfigurationSectionGroupInfo rootGroup;
        Configuration configuration;
        Dictionary<string, ConfigurationSectionGroupInfo> groups;

        public ConfigurationCache(Configuration configuration)
        {
            this.configuration = configuration;
            // A null configuration fails here with NullReferenceException, because
            // RootSectionGroup is read at once.
            this.rootGroup = new ConfigurationSectionGroupInfo(this.configuration.RootSectionGroup);
        }

        public Dictionary<string, ConfigurationSectionGroupInfo> GroupsDictionary
        {
            get
            {
                if (this.groups == null)
                {
                    this.groups = new Dictionary<string, ConfigurationSectionGroupInfo>(this.configuration.SectionGroups.Count);
                    foreach (ConfigurationSectionGroup sectionGroup in this.configuration.SectionGroups)
                    {
                        // Keys are SectionGroupName values; two groups with the same name make
                        // Dictionary.Add throw ArgumentException.
                        this.groups.Add(sectionGroup.SectionGroupName, new ConfigurationSectionGroupInfo(sectionGroup));
                    }
                }
                return this.groups;
            }
        }

        public IEnumerable<ConfigurationSectionGroupInfo> Groups
        {
            get
            {
                // Values is a view over the cached dictionary, so this enumerates the same wrapper
                // instances on every read.
                return this.GroupsDictionary.Values;
            }
        }

        public ConfigurationSectionGroupInfo RootGroup
        {
            get
            {
                return this.rootGroup;
            }
        }

        public Configuration Configuration
        {
            get
            {
                return this.configuration;
            }
        }
    }
}
