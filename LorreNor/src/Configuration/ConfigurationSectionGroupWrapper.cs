/*
 * Wraps a configuration section group and offers typed lookups over its immediate child groups and
 * sections. On the first lookup, CheckLoad reads the children once under a lock into two lists. It
 * skips any child whose read fails with a FileNotFoundException cause, and any appSettings-typed
 * section not named "appSettings". Group queries hand back new wrappers over the matching child
 * groups, so deeper levels load lazily in their own wrappers. The Get methods demand exactly one
 * match and throw otherwise, while the Try methods return false for none or several.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Configuration;
using System.IO;

namespace LorreNor.Configuration
{
    public class ConfigurationSectionGroupWrapper<TGroup> where TGroup : ConfigurationSectionGroup
    {
        private const string KnownAppSettingsSectionName = "appSettings";

        /// <summary>
        /// The wrapped group; lookups see only its direct children, never deeper descendants.
        /// </summary>
        private TGroup _group;

        public TGroup Group
        {
            get { return _group; }
        }

        /// <summary>
        /// Both lists stay null until CheckLoad fills them on the first lookup.
        /// </summary>
        private List<ConfigurationSectionGroupWrapper<ConfigurationSectionGroup>> _groupWrappers;
        private List<ConfigurationSection> _sections;
        /// <summary>
        /// Set only after both lists are complete, so a true value means the lists are ready to
        /// query.
        /// </summary>
        private bool _loaded = false;

        public ConfigurationSectionGroupWrapper(TGroup group)
        {
            _group = group;
        }

        /// <summary>
        /// Returns the raw matching subgroup rather than a wrapper around it.
        /// </summary>
        public TSubGroup GetGroup<TSubGroup>(Predicate<TSubGroup> predicate) where TSubGroup : ConfigurationSectionGroup
        {
            IList<ConfigurationSectionGroupWrapper<TSubGroup>> groupList = GetGroupList<TSubGroup>(predicate);

            // Zero matches and more than one match both throw InvalidOperationException, with
            // different messages.
            if (groupList.Count == 0)
                throw new InvalidOperationException(string.Format("В конфигурационном файле не найдена группа секций {0}", typeof(TSubGroup).FullName));

            if (groupList.Count > 1)
                throw new InvalidOperationException(string.Format("В конфигурационном файле найдено более одной группы секций {0}", typeof(TSubGroup).FullName));

            return groupList[0]._group;
        }

        public IList<ConfigurationSectionGroupWrapper<TSubGroup>> GetGroupList<TSubGroup>(Predicate<TSubGroup> predicate) where TSubGroup : ConfigurationSectionGroup
        {
            CheckLoad();
            
            // The is test matches TSubGroup and any group type derived from it.
            var query = _groupWrappers.Where(wrapper => wrapper._group is TSubGroup);

            if (predicate != null)
            {
                query = query.Where(w => predicate((w._group as TSubGroup)));
            }

            // Fresh wrappers are built on every call, so the children they load are not kept
            // between calls.
            return query.Select(w => new ConfigurationSectionGroupWrapper<TSubGroup>(w._group as TSubGroup)).ToList();
        }

        public bool TryGetGroup<TSubGroup>(Predicate<TSubGroup> predicate, out TSubGroup group) where TSubGroup : ConfigurationSectionGroup
        {
            IList<ConfigurationSectionGroupWrapper<TSubGroup>> groupList = GetGroupList<TSubGroup>(predicate);

            // Two or more matches give false exactly like zero matches, with group set to null.
            if (groupList.Count == 1)
                group = groupList[0].Group;
            else
                group = null;

            return group != null;
        }

        public TSection GetSection<TSection>(Predicate<TSection> predicate) where TSection : ConfigurationSection
        {
            IList<TSection> sectionList = GetSectionList<TSection>(predicate);

            if (sectionList.Count == 0)
                throw new InvalidOperationException(string.Format("В конфигурационном файле не найдена секция {0}, удовлетворяющая заданному условию", typeof(TSection).FullName));

            if (sectionList.Count > 1)
                throw new InvalidOperationException(string.Format("В конфигурационном файле найдено более одной секции {0}, удовлетворяющих заданному условию", typeof(TSection).FullName));

            return sectionList[0];
        }

        public IList<TSection> GetSectionList<TSection>(Predicate<TSection> predicate) where TSection : ConfigurationSection
        {
            CheckLoad();

            // OfType filters by runtime type, so sections of subclasses of TSection are included.
            var query = _sections.OfType<TSection>();

            if (predicate != null)
            {
                // The predicate only ever sees sections already of type TSection; a null predicate
                // keeps them all.
                query = query.Where(section => predicate(section));
            }

            return query.ToList();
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

        private object _load_lock = new object();

        [DebuggerStepThrough]
        private void CheckLoad()
        {
            // Double-checked: the outer test skips the lock once loaded, and the inner test stops
            // a second thread that waited on the lock from loading again.
            if (!_loaded)
            {
                lock (_load_lock)
                {
                    if (!_loaded)
                    {
                        _groupWrappers = new List<ConfigurationSectionGroupWrapper<ConfigurationSectionGroup>>();

                        for (int i = 0; i < _group.SectionGroups.Count; i++)
                        {
                            try
                            {
                                // Reading a child through the indexer is where
                                // ConfigurationErrorsException can surface for an unreadable
                                // child.
                                var group = _group.SectionGroups[i];
                                _groupWrappers.Add(new ConfigurationSectionGroupWrapper<ConfigurationSectionGroup>(group));
                            }
                            catch (ConfigurationErrorsException cee)
                            {
                                // The child is skipped only when the first nested
                                // ConfigurationErrorsException in Errors has a
                                // FileNotFoundException inner exception; any other failure is
                                // rethrown with its original stack.
                                bool skip = false;

                                if (cee.Errors.Count > 0)
                                {
                                    var error = cee.Errors.OfType<ConfigurationErrorsException>().FirstOrDefault();
                                    if (error != null)
                                    {
                                        if (error.InnerException is FileNotFoundException)
                                        {
                                            skip = true;
                                        }
                                    }
                                }

                                if (!skip)
                                    throw;
                            }
                        }

                        _sections = new List<ConfigurationSection>();

                        for (int i = 0; i < _group.Sections.Count; i++)
                        {
                            try
                            {
                                var section = _group.Sections[i];
                                // AppSettingsSection instances registered under other names are
                                // left out; only the one named "appSettings" is kept.
                                if (section is AppSettingsSection && section.SectionInformation.SectionName != KnownAppSettingsSectionName)
                                    continue;

                                _sections.Add(section);
                            }
                            catch (ConfigurationErrorsException cee)
                            {
                                bool skip = false;

                                if (cee.Errors.Count > 0)
                                {
                                    var error = cee.Errors.OfType<ConfigurationErrorsException>().FirstOrDefault();
                                    if (error != null)
                                    {
                                        if (error.InnerException is FileNotFoundException)
                                        {
                                            skip = true;
                                        }
                                    }
                                }

                                if (!skip)
                                    throw;
                            }
                        }

                        // If an exception escapes earlier, this stays false and the next lookup
                        // rebuilds both lists from scratch.
                        _loaded = true;
                    }
                }
            }
        }
    }
}
