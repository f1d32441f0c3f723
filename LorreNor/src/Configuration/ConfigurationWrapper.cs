/*
 * Opens a System.Configuration file and exposes typed section lookups over its root section group.
 * The file can be the running executable's own configuration, a file given by path, or an already
 * opened Configuration. The root group is wrapped once, lazily, in a
 * ConfigurationSectionGroupWrapper, and every lookup delegates to it, so only sections directly in
 * the root group are found. Get methods require exactly one match and Try methods report false
 * otherwise, while error messages name the file path.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;

namespace LorreNor.Configuration
{
    public class ConfigurationWrapper
    {
        /// <summary>
        /// Used only in error messages; comes from the path argument or from
        /// Configuration.FilePath.
        /// </summary>
        private string _configurationFileName;

        private System.Configuration.Configuration _configuration;

        private ConfigurationSectionGroupWrapper<ConfigurationSectionGroup> _rootGroupWrapper;

        /// <summary>
        /// ConfigurationUserLevel.None opens the application-level configuration rather than a
        /// per-user one.
        /// </summary>
        public ConfigurationWrapper()
            : this(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None))
        {
        }

        public ConfigurationWrapper(string configurationFileName)
        {
            _configurationFileName = configurationFileName;

            // Mapping ExeConfigFilename lets an arbitrary file be opened as if it were the
            // executable's configuration.
            ExeConfigurationFileMap configMap = new ExeConfigurationFileMap();
            configMap.ExeConfigFilename = _configurationFileName;
            _configuration = ConfigurationManager.OpenMappedExeConfiguration(configMap, ConfigurationUserLevel.None);
        }

        /// <summary>
        /// Reading FilePath dereferences configuration, so a null argument throws
        /// NullReferenceException here.
        /// </summary>
        public ConfigurationWrapper(System.Configuration.Configuration configuration)
        {
            _configurationFileName = configuration.FilePath;
            _configuration = configuration;
        }

        public System.Configuration.Configuration Configuration
        {
            get { return _configuration; }
        }

        public bool HasFile
        {
            get { return _configuration.HasFile; }
        }

        private object _rootGroupWrapper_lock = new object();

        public ConfigurationSectionGroupWrapper<ConfigurationSectionGroup> GetRootGroupWrapper()
        {
            // Double-checked locking makes concurrent callers share one root wrapper and therefore
            // one loaded child list.
            if (_rootGroupWrapper == null)
            {
                lock (_rootGroupWrapper_lock)
                {
                    if (_rootGroupWrapper == null)
                    {
                        _rootGroupWrapper = new ConfigurationSectionGroupWrapper<ConfigurationSectionGroup>(_configuration.RootSectionGroup);
                    }
                }
            }

            return _rootGroupWrapper;
        }

        public TSection GetSection<TSection>() where TSection : ConfigurationSection
        {
            IList<TSection> sectionList = GetSectionList<TSection>();

            // No match and several matches both throw InvalidOperationException naming the file
            // and the section type.
            if (sectionList.Count == 0)
                throw new InvalidOperationException(string.Format("В конфигурационном файле {0} не найдена секция {1}", _configurationFileName, typeof(TSection).FullName));

            if (sectionList.Count > 1)
                throw new InvalidOperationException(string.Format("В конфигурационном файле {0} найдено более одной секции {1}", _configurationFileName, typeof(TSection).FullName));

            return sectionList[0];
        }

        public TSection GetSection<TSection>(Predicate<TSection> predicate) where TSection : ConfigurationSection
        {
            IList<TSection> sectionList = GetSectionList<TSection>(predicate);

            if (sectionList.Count == 0)
                throw new InvalidOperationException(string.Format("В конфигурационном файле {0} не найдена секция {1}, удовлетворяющая заданному условию", _configurationFileName, typeof(TSection).FullName));

            if (sectionList.Count > 1)
                throw new InvalidOperationException(string.Format("В конфигурационном файле {0} найдено более одной секции {1}, удовлетворяющих заданному условию", _configurationFileName, typeof(TSection).FullName));

            return sectionList[0];
        }

        public IList<TSection> GetSectionList<TSection>() where TSection : ConfigurationSection
        {
            // A null predicate selects every root section of type TSection.
            return GetRootGroupWrapper().GetSectionList<TSection>(null);
        }

        public IList<TSection> GetSectionList<TSection>(Predicate<TSection> predicate) where TSection : ConfigurationSection
        {
            return GetRootGroupWrapper().GetSectionList<TSection>(predicate);
        }

        public bool TryGetSection<TSection>(out TSection section) where TSection : ConfigurationSection
        {
            IList<TSection> sectionList = GetSectionList<TSection>();

            // With two sections of the type this returns false and null, where GetSection would
            // throw.
            if (sectionList.Count == 1)
                section = sectionList.First();
            else
                section = null;

            return section != null;
        }

        public bool TryGetSection<TSection>(Predicate<TSection> predicate, out TSection section) where TSection : ConfigurationSection
        {
            IList<TSection> sectionList = GetSectionList<TSection>(predicate);

            if (sectionList.Count == 1)
                section = sectionList.First();
            else
                section = null;

            return section != null;
        }
    }
}
