using System;
using System.Collections.Generic;
using System.Configuration;
using System.ComponentModel.Composition;
using System.Linq;

namespace LorreNor.CompositeEnvironment
{
	using GenericHost.Configuration;

	/// <summary>Представляет сервис, предоставляющий конфигурационные секции из конфигурационного файла.</summary>
	[ComposablePart(typeof(IConfigurationSourceService))]
	[PartCreationPolicy(CreationPolicy.Shared)]
	[PartVisibilityPolicy(PartVisibilityPolicy.Public)]
	public class ComposableConfigurationService : IConfigurationSourceService
	{
		readonly IList<ConfigurationSection> configSections;
		readonly System.Configuration.Configuration configuration;

		/// <summary>Инициализирует экземпляр класса <see cref="ComposableConfigurationService"/>.</summary>
		/// <param name="configuration">Конфигурация текущего AppDomain-а.</param>
		/// <param name="configSections">Список конфигурационных секций из файла конфигурации.</param>
		/// <exception cref="ArgumentNullException">
		/// <para><paramref name="configuration"/> равно <see langword="null"/>.</para>
		/// <para>- или -</para>
		/// <para><paramref name="configSections"/> равно <see langword="null"/>.</para></exception>
		[ImportingConstructor]
		public ComposableConfigurationService(System.Configuration.Configuration configuration, [ImportMany(typeof(ConfigurationSection))] IEnumerable<ConfigurationSection> configSections)
		{
			if (configuration == null) throw new ArgumentNullException("configuration");
			if (configSections == null) throw new ArgumentNullException("configSections");

			this.configuration = configuration;

			// When the imported sequence is already a list it is kept as is; otherwise it is
			// copied once, so later lookups neither re-run the import nor see a changing count.
			var configSectionsList = configSections as IList<ConfigurationSection>;
			// The list keeps import order, so every "first section" lookup below returns the
			// earliest matching section in that order.
			this.configSections = configSectionsList ?? System.Linq.Enumerable.ToList(configSections);
		}

		/// <summary>Возвращает все конфигурационные секции указанного типа.</summary>
		/// <typeparam name="TConfigSection">Тип конфигурационной секции.</typeparam>
		/// <returns>Последовательность конфигурационных секций указанного типа.</returns>
		public IEnumerable<TConfigSection> GetSections<TConfigSection>() where TConfigSection : ConfigurationSection
		{
			// OfType is lazy: the filter runs each time the result is enumerated, not here.
			return configSections.OfType<TConfigSection>();
		}
		
		/// <summary>Возвращает все конфигурационные секции указанного типа, удовлетворяющие условию.</summary>
		/// <typeparam name="TConfigSection">Тип конфигурационной секции.</typeparam>
		/// <param name="localPredicate">Условие на конфигурационные секции.</param>
		/// <returns>Последовательность конфигурационных секций указанного типа, удовлетворяющие условию.</returns>
		public IEnumerable<TConfigSection> GetSections<TConfigSection>(Predicate<TConfigSection> localPredicate) where TConfigSection : ConfigurationSection
		{
			// A null predicate is not rejected up front; the failure appears only when the result
			// is enumerated and a section of the requested type is found.
			return configSections.OfType<TConfigSection>().Where(c => localPredicate(c));
		}

		/// <summary>Возвращает первую конфигурационную секцию указанного типа.</summary>
		/// <typeparam name="TConfigSection">Тип конфигурационной секции.</typeparam>
		/// <returns>Первая конфигурационная секция указанного типа.</returns>
		/// <exception cref="InvalidOperationException">Секция указанного типа в конфигурационном файле не найдена.</exception>
		public TConfigSection GetFirstSection<TConfigSection>() where TConfigSection : ConfigurationSection
		{
			// Indexed walk in list order; the first section that casts to the requested type wins,
			// even if later sections are of the same type.
			for (var i = 0; i < configSections.Count; i++)
			{
				var section = configSections[i];

				var result = section as TConfigSection;
				if (result != null) return result;
			}
			
			// Reaching here means no section of the type exists; the message names the config file
			// path so the failing file is clear.
			throw new InvalidOperationException(@"Конфигурационная секция с типом [" + typeof(TConfigSection).FullName + @"] не найдена в конфигурационном файле [" + configuration.FilePath + @"]");
		}

		/// <summary>Возвращает первую конфигурационную секцию указанного типа, удовлетворяющую условию.</summary>
		/// <typeparam name="TConfigSection">Тип конфигурационной секции.</typeparam>
		/// <param name="localPredicate">Условие на конфигурационные секции.</param>
		/// <returns>Первая конфигурационная секция указанного типа, удовлетворяющее условию.</returns>
		/// <exception cref="InvalidOperationException">Секция указанного типа, удовлетворяющая условию, в конфигурационном файле не найдена.</exception>
		public TConfigSection GetFirstSection<TConfigSection>(Predicate<TConfigSection> localPredicate) where TConfigSection : ConfigurationSection
		{
			for (var i = 0; i < configSections.Count; i++)
			{
				var section = configSections[i];
				
				var result = section as TConfigSection;
				// The predicate is called only for sections that already cast to the requested
				// type, so it never gets null.
				if ((result != null) && localPredicate(result)) return result;
			}

			// The same message is used whether the type is absent or every section of it failed
			// the predicate.
			throw new InvalidOperationException(@"Конфигурационная секция с типом [" + typeof(TConfigSection).FullName + @"] не найдена в конфигурационном файле [" + configuration.FilePath + @"]");
		}
		
		/// <summary>Возвращает первую конфигурационную секцию указанного типа..</summary>
		/// <typeparam name="TConfigSection">Тип конфигурационной секции.</typeparam>
		/// <param name="section">Первая найденная секция указанного типа.</param>
		/// <returns><see langword="true"/> - если указанная секция найдена; <see langword="false"/> - если указанная секция не найдена.</returns>
		public bool TryGetFirstSection<TConfigSection>(out TConfigSection section) where TConfigSection : ConfigurationSection
		{
			for (var i = 0; i < configSections.Count; i++)
			{
				var sectionToCheck = configSections[i];

				var result = sectionToCheck as TConfigSection;
				// Sections of other types are skipped, not treated as failures.
				if (result == null) continue;

				section = result;
				return true;
			}
			
			// The out parameter is set to null on every failure path, so callers can check it as
			// well as the return value.
			section = null;
			return false;
		}

		/// <summary>Возвращает первую конфигурационную секцию указанного типа, удовлетворяющей условию.</summary>
		/// <typeparam name="TConfigSection">Тип конфигурационной секции.</typeparam>
		/// <param name="localPredicate">Условие на конфигурационные секции.</param>
		/// <param name="section">Первая найденная секция указанного типа, удовлетворяющая условию.</param>
		/// <returns><see langword="true"/> - если указанная секция найдена; <see langword="false"/> - если указанная секция не найдена.</returns>
		public bool TryGetFirstSection<TConfigSection>(Predicate<TConfigSection> localPredicate, out TConfigSection section) where TConfigSection : ConfigurationSection
		{
			for (var i = 0; i < configSections.Count; i++)
			{
				var sectionToCheck = configSections[i];
				
				var result = sectionToCheck as TConfigSection;
				// Casting is checked before the predicate, so the predicate never sees a null
				// section.
				if ((result == null) || !localPredicate(result)) continue;

				section = result;
				return true;
			}
			
			section = null;
			return false;
		}
		
		/// <summary>Возвращает конфигурацию текущего приложения.</summary>
		/// <returns>Конфигурация текущего приложения.</returns>
		public System.Configuration.Configuration GetConfiguration()
		{
			return configuration;
		}
	}
}
