/*
 * Loads a host configuration once, when the object is built, and answers typed lookups of
 * configuration sections from that cached copy. A subclass supplies the configuration through
 * GetConfiguration, and the constructor wraps the result in a ConfigurationCache. Every lookup
 * then goes through GetSectionInfoEnumerator, which asks the cache's root group for section
 * entries of the requested type. The interface methods filter those entries by their actual type
 * and an optional predicate. They return a lazy sequence, the first match, or a success flag.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;


namespace LorreNor.GenericHost.Configuration
{
// ReSharper disable LocalNameCapturedOnly
	// ReSharper disable TooWideLocalVariableScope
	
	public abstract class HostConfigurationSourceServiceBase : IConfigurationSourceService
	{
		#region PrivateFields

		/// <summary>
		/// Set once by the constructor; all lookups and the interface GetConfiguration read from
		/// it, so the configuration is not reopened later.
		/// </summary>
		private ConfigurationCache configurationCache;

		#endregion

		/// <summary>
		/// Получить конфигурацию хоста.
		/// </summary>
		/// <returns></returns>
		public abstract System.Configuration.Configuration GetConfiguration();

		#region  ctor

		/// <summary>
		/// Базовый конструктор для конкретных реализаций объекта <see cref="IConfigurationSourceService"/>.
		/// </summary>
		protected HostConfigurationSourceServiceBase()
		{
			// Runs the subclass's GetConfiguration during base construction, before the subclass
			// constructor body has run, so an override must not depend on state that constructor
			// sets.
			LoadConfiguration();
		}
		#endregion

		#region MethodImplements


		private void LoadConfiguration()
		{
			var watch = System.Diagnostics.Stopwatch.StartNew();
			this.configurationCache = new ConfigurationCache(this.GetConfiguration());
			watch.Stop();
		}

		/// <summary>
		/// Получить перечень секций.
		/// </summary>
		/// <typeparam name="TConfigSection">Тип секции.</typeparam>
		protected virtual IEnumerable<ConfigurationSectionInfo> GetSectionInfoEnumerator<TConfigSection>()
		{
			// Overridable point where all lookups get their candidates, so overriding it changes
			// the source for every interface method at once.
			return this.configurationCache.RootGroup.GetSectionsByType(typeof(TConfigSection));
		}

		IEnumerable<TConfigSection> IConfigurationSourceService.GetSections<TConfigSection>()
		{
			var configurationSectionInfos = this.GetSectionInfoEnumerator<TConfigSection>();

			// Deferred query: entries are not read until the caller enumerates, and an entry whose
			// Section is not a TConfigSection is dropped rather than causing a cast error.
			var sections = from item in configurationSectionInfos
				           let section = item.Section
			               where section is TConfigSection
			               select (TConfigSection) section;

			return sections;
		}

		IEnumerable<TConfigSection> IConfigurationSourceService.GetSections<TConfigSection>(Predicate<TConfigSection> localPredicate)
		{
			var configurationSectionInfos = this.GetSectionInfoEnumerator<TConfigSection>();

			foreach (var item in configurationSectionInfos)
			{
				// Because this method is an iterator, the check runs only when enumeration reaches
				// the first entry, so a null predicate with no entries yields an empty sequence
				// without throwing.
				if (localPredicate == null) {
					throw new ArgumentNullException(nameof(localPredicate));
				}	

				var section = item.Section as TConfigSection;

				if (section != null && localPredicate(section))
				{
					yield return section;
				}
			}
		}

		TConfigSection IConfigurationSourceService.GetFirstSection<TConfigSection>()
		{
			var configurationSectionInfos = this.GetSectionInfoEnumerator<TConfigSection>();

			var sections = from item in configurationSectionInfos
						   let section = item.Section
						   where section is TConfigSection
						   select (TConfigSection)section;

			// Returns on the first element, so at most one section is taken from the query; an
			// empty sequence falls through to the exception.
			foreach (var configSection in sections)
			{
				return configSection;
			}

			throw new KeyNotFoundException($"Конфигурационная секция с типом: [{typeof(TConfigSection).FullName}] не найдена.");
		}

		TConfigSection IConfigurationSourceService.GetFirstSection<TConfigSection>(Predicate<TConfigSection> localPredicate)
		{
			var configurationSectionInfos = this.GetSectionInfoEnumerator<TConfigSection>();

			var sections = configurationSectionInfos
				.Select(item => item.Section as TConfigSection)
				.Where(section => (section != null) && localPredicate(section));

			foreach (var configSection in sections)
			{
				return configSection;
			}

			throw new KeyNotFoundException($"Конфигурационная секция с типом: [{typeof(TConfigSection).FullName}] не найдена.");
		}

		bool IConfigurationSourceService.TryGetFirstSection<TConfigSection>(out TConfigSection section)
		{
			// An out parameter must be assigned before any return; it stays default when no entry
			// has the requested type.
			section = default;

			var configurationSectionInfos = this.GetSectionInfoEnumerator<TConfigSection>();

			var sections = from item in configurationSectionInfos
				           let configurationSection = item.Section
						                where configurationSection is TConfigSection
						                select (TConfigSection)configurationSection;

			foreach (var configSection in sections)
			{
				section = configSection;
				return true;
			}

			return false;
		}

		bool IConfigurationSourceService.TryGetFirstSection<TConfigSection>(Predicate<TConfigSection> localPredicate, out TConfigSection section)
		{
			section = default;

			var configurationSectionInfos = this.GetSectionInfoEnumerator<TConfigSection>();

			foreach (var item in configurationSectionInfos)
			{
				section = item.Section as TConfigSection;

				if (section != null && localPredicate(section))
				{
					return true;
				}
			}

			return false;
		}

		System.Configuration.Configuration IConfigurationSourceService.GetConfiguration()
		{
			// Returns the configuration captured at construction rather than calling the abstract
			// GetConfiguration again.
			return this.configurationCache.Configuration;
		}

		#endregion



		// ReSharper restore TooWideLocalVariableScope
		// ReSharper restore LocalNameCapturedOnly
	}
}
