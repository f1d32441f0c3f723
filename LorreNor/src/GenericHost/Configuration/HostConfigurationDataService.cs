/*
 * Answers profile queries from the host's own configuration: a profile with an empty name means
 * the whole configuration, any other name the section group of that name. Every section lookup
 * goes through Sections, which keeps the sections of the requested type that the predicate
 * accepts. TryGetSection takes the first match, GetSection turns no match into
 * KeyNotFoundException, and the list methods return all matches; a profile without a group gives
 * no sections rather than an error.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using LorreNor.Configuration;

namespace LorreNor.GenericHost.Configuration
{
	/// <summary>
	/// The configuration profiles of a host read from its own configuration (<see cref="IConfigurationSourceService"/>):
	/// a profile is the section group of its name, the default profile the whole configuration.
	/// </summary>
	public sealed class HostConfigurationDataService : IConfigurationDataService
	{
		private readonly IConfigurationSourceService source;

		public HostConfigurationDataService(IConfigurationSourceService source)
		{
			// Rejects null at construction, since every query reads the configuration through this
			// source.
			this.source = source ?? throw new ArgumentNullException(nameof(source));
		}

		private ConfigurationSectionGroup GetGroup(ProfileInfo profileInfo)
		{
			if (profileInfo == null) throw new ArgumentNullException(nameof(profileInfo));
			var configuration = source.GetConfiguration();
			// Empty name maps to the root group; HasProfile reads a null result for any other name
			// as "no such profile".
			return profileInfo.Name.Length == 0 ? configuration.RootSectionGroup : configuration.GetSectionGroup(profileInfo.Name);
		}

		private IEnumerable<TSection> Sections<TSection>(ProfileInfo profileInfo, Predicate<TSection> predicate) where TSection : ConfigurationSection
		{
			// The predicate is checked before the profile, so a null predicate fails even for the
			// default profile.
			if (predicate == null) throw new ArgumentNullException(nameof(predicate));
			// The default profile asks the source for matching sections across the whole
			// configuration; a null profileInfo instead reaches GetGroup, which throws
			// ArgumentNullException.
			if (profileInfo != null && profileInfo.Name.Length == 0) return source.GetSections(predicate);
			var group = GetGroup(profileInfo);
			// A missing group yields no sections rather than an error.
			if (group == null) return Enumerable.Empty<TSection>();
			// Only sections directly in the group are searched, not those of nested groups;
			// sections of other types are skipped, and the result is materialized.
			return Enumerable.Range(0, group.Sections.Count).Select(i => group.Sections[i]).OfType<TSection>().Where(s => predicate(s)).ToList();
		}

		public bool HasProfile(ProfileInfo profileInfo) { return GetGroup(profileInfo) != null; }

		/// <summary>The section groups declared in the host's own configuration file.</summary>
		public IList<string> GetStaticProfilesList()
		{
			var groups = source.GetConfiguration().SectionGroups;
			// Only groups declared in the configuration are listed, by name.
			return Enumerable.Range(0, groups.Count).Select(i => groups[i]).Where(g => g.IsDeclared).Select(g => g.Name).ToList();
		}

		public TSection GetSection<TSection>(ProfileInfo profileInfo) where TSection : ConfigurationSection { return GetSection<TSection>(profileInfo, s => true); }

		public TSection GetSection<TSection>(ProfileInfo profileInfo, Predicate<TSection> predicate) where TSection : ConfigurationSection
		{
			if (TryGetSection(profileInfo, predicate, out TSection section)) return section;
			// Reached whenever no section of the type passes the predicate, including a missing
			// profile group.
			throw new KeyNotFoundException($"Конфигурационная секция с типом: [{typeof(TSection).FullName}] не найдена в профиле [{profileInfo.Name}].");
		}

		public IList<TSection> GetSectionList<TSection>(ProfileInfo profileInfo) where TSection : ConfigurationSection { return Sections<TSection>(profileInfo, s => true).ToList(); }

		public IList<TSection> GetSectionList<TSection>(ProfileInfo profileInfo, Predicate<TSection> predicate) where TSection : ConfigurationSection { return Sections(profileInfo, predicate).ToList(); }

		public bool TryGetSection<TSection>(ProfileInfo profileInfo, out TSection section) where TSection : ConfigurationSection { return TryGetSection(profileInfo, s => true, out section); }

		public bool TryGetSection<TSection>(ProfileInfo profileInfo, Predicate<TSection> predicate, out TSection section) where TSection : ConfigurationSection
		{
			// First match in enumeration order; null when there is none.
			section = Sections(profileInfo, predicate).FirstOrDefault();
			return section != null;
		}
	}
}
