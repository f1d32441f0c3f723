/*
 * Wraps one ConfigurationSection and caches its runtime type at construction, for use as the index
 * key in ConfigurationSectionGroupInfo. SectionName and Name are read from the section's
 * SectionInformation on every access.
 */
namespace LorreNor.GenericHost.Configuration
{
    using System;
    using System.Configuration;

    public sealed class ConfigurationSectionInfo
    {
        System.Type sectionType;
        ConfigurationSection section;

        public ConfigurationSectionInfo(ConfigurationSection section)
        {
            this.section = section;
            // GetType gives the concrete class of the section, not a declared base type; a null
            // section fails here.
            this.sectionType = section.GetType();
        }

        public ConfigurationSection Section
        {
            get
            {
                return this.section;
            }
        }

        public System.Type SectionType
        {
            get
            {
                return this.sectionType;
            }
        }

        public string SectionName
        {
            get
            {
                return this.section.SectionInformation.SectionName;
            }
        }

        public string Name
        {
            get
            {
                return this.section.SectionInformation.Name;
            }
        }
    }
}
