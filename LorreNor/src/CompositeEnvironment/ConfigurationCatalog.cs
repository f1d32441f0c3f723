/*
 * Exposes a System.Configuration configuration to MEF composition as ready-made parts: chosen
 * configuration sections, the Configuration object itself and a ConfigurationWrapper built around
 * it. The constructor only stores its inputs, and the part list is built on the first read of
 * Parts and reused after that. Each part definition has no imports. Each creates a
 * ConfigComposablePart that returns its one stored object for every export it declares. Sections
 * are either all entries of the configuration's section collection, minus extra AppSettingsSection
 * entries, or exactly the named ones in the given order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Primitives;
using System.Configuration;
using System.Diagnostics;
using System.Linq;

namespace LorreNor.CompositeEnvironment
{
	/// <summary>
	///   Контейнер элементов LorreNorComposition. Элементами контейнера являеются секции коллекции 
	///   <see cref ="ConfigurationSectionCollection"/>, (<see cref = "Configuration.Group" />).
	/// </summary>
	internal sealed class ConfigurationCatalog : ComposablePartCatalog
	{
		private const string KnownAppSettingsSectionName = "appSettings";
		/// <summary>
		/// Null until GetParts first completes; then holds the built list that every later read of
		/// Parts returns.
		/// </summary>
		private List<ComposablePartDefinition> parts;
		/// <summary>
		/// An empty array means take every compatible section; otherwise each name must resolve to
		/// a section.
		/// </summary>
		private readonly string[] sectionNames;
		private readonly System.Configuration.Configuration configuration;
		private readonly LorreNor.Configuration.ConfigurationWrapper configurationWrapper;

#region Construction

		/// <summary>
		///   Конструктор экземпляра класса <see cref="ConfigurationCatalog" />.
		/// </summary>
		/// <param name = "configuration">Конфигурация соедержащая секции.</param>
		/// <param name = "sectionNames"></param>
		/// <exception cref="ArgumentNullException">
		///   Выдается в случае,если <paramref name = "configuration" /> null.
		/// </exception>
		public ConfigurationCatalog(System.Configuration.Configuration configuration, string[] sectionNames)
		{
			if (configuration == null)
				throw new ArgumentNullException("configuration");
			if (sectionNames == null)
				throw new ArgumentNullException("sectionNames");

			this.configuration = configuration;
			// One wrapper is created per catalog and shared by every part created from its
			// definition.
			configurationWrapper = new LorreNor.Configuration.ConfigurationWrapper(this.configuration);

			this.sectionNames = sectionNames;
		}

#endregion 

		public override IQueryable<ComposablePartDefinition> Parts
		{
			// Each read wraps the same cached list in a new queryable, so the definitions keep
			// their identity across reads.
			get { return GetParts().AsQueryable(); }
		}

		/// <summary>
		/// Returns false only for an AppSettingsSection registered under a name other than
		/// appSettings; any other section, including the appSettings one itself, passes.
		/// </summary>
		private bool IsCompatibleSection(ConfigurationSection section) 
		{
			// Унылая и авральная отсечка секции appSettings.
			// Гарантированно такая секция одна (автоматически используется *.config файла при создании конфига).
			// При работе с закрепом, она съезжала и создавались дубли.

			if (section is AppSettingsSection && section.SectionInformation.SectionName != KnownAppSettingsSectionName)
				return false;
			
			return true;
		}

		/// <summary>
		/// The list is filled on first access and kept; an exception thrown midway leaves nothing
		/// cached.
		/// </summary>
		private List<ComposablePartDefinition> GetParts()
		{
			if (parts != null)
				return parts;
			
			var newParts = new List<ComposablePartDefinition>();
			// The compatibility filter applies only when no names are given; a requested section
			// is taken as is, even an AppSettingsSection under another name.
			if (!sectionNames.Any())
			{
				newParts.AddRange(from ConfigurationSection s in configuration.Sections 
				               where IsCompatibleSection(s)
							   select new ConfigSectionComposablePartDefinition(s));
			}
			else {
				foreach (string sectionName in sectionNames)
				{
					ConfigurationSection configurationSection = configuration.GetSection(sectionName);
					// A name that resolves to no section aborts the build, reporting the
					// configuration's file path.
					if (configurationSection == null)
						throw new ConfigurationErrorsException(string.Format("Ожидаемая секция: [{0}] не обнаружена.", sectionName), configuration.FilePath, 0);
					newParts.Add(new ConfigSectionComposablePartDefinition(configurationSection));
				}
			}


			// The configuration and its wrapper are always appended last, so with names {"a", "b"}
			// the list holds four definitions: a, b, configuration, wrapper.
			newParts.Add(new ConfigurationComposablePartDefinition(configuration));
			newParts.Add(new ConfigurationWrapperComposablePartDefinition(this.configurationWrapper));
			
			parts = newParts;
			return parts;
		}

		/// <summary>
		/// Part used by all three definitions: it holds one object and the export list of the
		/// definition that created it.
		/// </summary>
		private class ConfigComposablePart<T> : ComposablePart
		{
			private readonly T config;
			private readonly List<ExportDefinition> list;

			public ConfigComposablePart(T config, List<ExportDefinition> list)
			{
				this.config = config;
				this.list = list;
			}

			public override IEnumerable<ExportDefinition> ExportDefinitions
			{
				get { return list; }
			}

			public override IEnumerable<ImportDefinition> ImportDefinitions
			{
				get { yield break; }
			}

			/// <summary>
			/// The requested definition is ignored; every export of the part yields the same stored
			/// object.
			/// </summary>
			public override object GetExportedValue(ExportDefinition definition)
			{
				return config;
			}

			/// <summary>
			/// No imports are declared, so there is nothing to satisfy and this throws.
			/// </summary>
			public override void SetImport(ImportDefinition definition, IEnumerable<Export> exports)
			{
				throw new NotSupportedException();
			}
		}

		private class ConfigSectionComposablePartDefinition : ComposablePartDefinition
		{
			private readonly ConfigurationSection section;
			private readonly List<ExportDefinition> exports;

			public ConfigSectionComposablePartDefinition(ConfigurationSection section)
			{
				Debug.Assert(section != null, "section is null.");
				this.section = section;
				// Two exports, one under the section's concrete type and one under
				// ConfigurationSection, so an import of either type gets this same section
				// instance.
				exports = new List<ExportDefinition>(
						new[] {
								CreateExportDefinition(this.section.GetType()), 
								CreateExportDefinition(typeof(ConfigurationSection))
						});
			}

			public override IEnumerable<ExportDefinition> ExportDefinitions
			{
				get { return exports; }
			}

			public override IEnumerable<ImportDefinition> ImportDefinitions
			{
				get { yield break; }
			}

			public override ComposablePart CreatePart()
			{
				return new ConfigComposablePart<ConfigurationSection>(section, exports);
			}

			/// <summary>
			/// The contract name is the type's full name, and ExportTypeIdentity metadata carries
			/// the MEF type identity that a typed import checks along with the contract name; the
			/// part is marked publicly visible.
			/// </summary>
			private ExportDefinition CreateExportDefinition(Type type)
			{
				var metadata = new Dictionary<string, object>();
				metadata["ExportTypeIdentity"] = AttributedModelServices.GetTypeIdentity(type);
				metadata["VisibilityPolicy"] = PartVisibilityPolicy.Public;
				return new ExportDefinition(type.FullName, metadata);
			}
		}

		/// <summary>
		/// Exports the Configuration object under its runtime type only.
		/// </summary>
		private class ConfigurationComposablePartDefinition : ComposablePartDefinition
		{
			private readonly System.Configuration.Configuration configuration;
			private readonly List<ExportDefinition> exports;

			public ConfigurationComposablePartDefinition(System.Configuration.Configuration configuration)
			{
				Debug.Assert(configuration != null, "section is null.");
				this.configuration = configuration;
				exports = new List<ExportDefinition>(
						new[] {
								CreateExportDefinition(this.configuration.GetType())
						});
			}

			public override IEnumerable<ExportDefinition> ExportDefinitions
			{
				get { return exports; }
			}

			public override IEnumerable<ImportDefinition> ImportDefinitions
			{
				get { yield break; }
			}

			public override ComposablePart CreatePart()
			{
				return new ConfigComposablePart<System.Configuration.Configuration>(configuration, exports);
			}

			private ExportDefinition CreateExportDefinition(Type type)
			{
				var metadata = new Dictionary<string, object>();
				metadata["ExportTypeIdentity"] = AttributedModelServices.GetTypeIdentity(type);
				metadata["VisibilityPolicy"] = PartVisibilityPolicy.Public;
				return new ExportDefinition(type.FullName, metadata);
			}
		}

		/// <summary>
		/// Exports the wrapper under its runtime type only, so importers receive the instance this
		/// catalog created in its constructor.
		/// </summary>
		private class ConfigurationWrapperComposablePartDefinition : ComposablePartDefinition
		{
			private readonly LorreNor.Configuration.ConfigurationWrapper configurationWrapper;
			private readonly List<ExportDefinition> exports;

			public ConfigurationWrapperComposablePartDefinition(LorreNor.Configuration.ConfigurationWrapper configurationWrapper)
			{
				Debug.Assert(configurationWrapper != null, "section is null.");
				this.configurationWrapper = configurationWrapper;
				exports = new List<ExportDefinition>(
						new[] {
								CreateExportDefinition(this.configurationWrapper.GetType())
						});
			}

			public override IEnumerable<ExportDefinition> ExportDefinitions
			{
				get { return exports; }
			}

			public override IEnumerable<ImportDefinition> ImportDefinitions
			{
				get { yield break; }
			}

			public override ComposablePart CreatePart()
			{
				return new ConfigComposablePart<LorreNor.Configuration.ConfigurationWrapper>(configurationWrapper, exports);
			}

			private ExportDefinition CreateExportDefinition(Type type)
			{
				var metadata = new Dictionary<string, object>();
				metadata["ExportTypeIdentity"] = AttributedModelServices.GetTypeIdentity(type);
				metadata["VisibilityPolicy"] = PartVisibilityPolicy.Public;
				return new ExportDefinition(type.FullName, metadata);
			}
		}
	}
}
