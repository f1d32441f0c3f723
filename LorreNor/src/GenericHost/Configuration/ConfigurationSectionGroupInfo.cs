/*
 * Gives a lazily built view over one configuration section group: its nested groups, and its
 * sections indexed by runtime type. Prepare fills the type index on the first call to
 * GetSectionsByType or GetSections and keeps it afterwards, so sections added to the underlying
 * group later are not seen. Nested groups are wrapped recursively on demand. Each level builds its
 * own dictionary only when it is first read.
 */
namespace LorreNor.GenericHost.Configuration
{
    using System.Collections.Generic;
    using System.Configuration;

    public sealed class ConfigurationSectionGroupInfo
    {
        /// <summary>
        /// AppSettingsSection instances are kept only under this exact section name; Prepare drops
        /// any other section of that type.
        /// </summary>
        const string KnownAppSettingsSectionName = "appSettings";
        ConfigurationSectionGroup group;
        Dictionary<System.Type, List<ConfigurationSectionInfo>> sectionsByType;
        Dictionary<string, ConfigurationSectionGroupInfo> groups;

        public ConfigurationSectionGroupInfo(ConfigurationSectionGroup group)
        {
            this.group = group;
        }

        void Prepare()
        {
            // A non-null index means Prepare has already run, so repeated calls do no work.
            if (this.sectionsByType != null)
                return;

            this.sectionsByType = new Dictionary<System.Type, List<ConfigurationSectionInfo>>();
            foreach (ConfigurationSection section in this.group.Sections)
            {
                // Example: an AppSettingsSection named "appSettings" is indexed, but one
                // registered under any other name is skipped. Sections of other types are indexed
                // whatever their name. The name comparison is ordinal and case-sensitive.
                if (section is AppSettingsSection && section.SectionInformation.SectionName != KnownAppSettingsSectionName)
                    continue;

                ConfigurationSectionInfo sectionInfo = new ConfigurationSectionInfo(section);

                List<ConfigurationSectionInfo> sectionsByType = null;
                // Sections are grouped by their exact runtime type, so sections of the same class
                // share one list, kept in the group's enumeration order.
                if (!this.sectionsByType.TryGetValue(sectionInfo.SectionType, out sectionsByType))
                {
                    sectionsByType = new List<ConfigurationSectionInfo>();
                    this.sectionsByType.Add(sectionInfo.SectionType, sectionsByType);
                }

                sectionsByType.Add(sectionInfo);
            }
        }

        public string GroupName
        {
            get
            {
                return this.group.SectionGroupName;
            }
        }

        public string Name
        {
            get
            {
                return this.group.Name;
            }
        }

        public System.Type GroupType
        {
            get
            {
                return this.group.GetType();
            }
        }

        public Dictionary<string, ConfigurationSectionGroupInfo> GroupsDictionary
        {
            get
            {
                if (this.groups == null)
                {
                    this.groups = new Dictionary<string, ConfigurationSectionGroupInfo>(this.group.SectionGroups.Count);
                    foreach (ConfigurationSectionGroup sectionGroup in this.group.SectionGroups)
                    {
                        // A duplicate SectionGroupName among nested groups makes Dictionary.Add
                        // throw ArgumentException.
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
                return this.GroupsDictionary.Values;
            }
        }

        public IEnumerable<ConfigurationSectionInfo> GetSectionsByType(System.Type type)
        {
            this.Prepare();

            List<ConfigurationSectionInfo> sections = null;

            // Lookup is by exact type, so asking for a base class does not return sections of
            // derived classes. A type with no sections gives a new empty list rather than null.
            if (!this.sectionsByType.TryGetValue(type, out sections))
                sections = new List<ConfigurationSectionInfo>();

            return sections;
        }

        public IEnumerable<ConfigurationSectionInfo> GetSections()
        {
            // As an iterator, this runs Prepare only when enumeration starts, not when GetSections
            // is called. Sections come out list by list, grouped by type, so their order can
            // differ from the order in the configuration.
            this.Prepare();
            foreach (List<ConfigurationSectionInfo> list in this.sectionsByType.Values)
            {
                foreach (ConfigurationSectionInfo si in list)
                    yield return si;
            }
        }
    }
}
