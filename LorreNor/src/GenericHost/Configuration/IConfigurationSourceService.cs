/*
 * Reads configuration sections of a given type. It can return all of them, the first one, or the
 * first one through a Try form, each with or without a predicate. It also gives access to the
 * underlying System.Configuration object.
 */
using System;
using System.Collections.Generic;
using System.Configuration;

namespace LorreNor.GenericHost.Configuration
{
	public interface IConfigurationSourceService
	{
		IEnumerable<TConfigSection> GetSections<TConfigSection>() where TConfigSection : ConfigurationSection;

		/// <summary>
		/// localPredicate filters among sections of the requested type.
		/// </summary>
		IEnumerable<TConfigSection> GetSections<TConfigSection>(Predicate<TConfigSection> localPredicate) where TConfigSection : ConfigurationSection;

		TConfigSection GetFirstSection<TConfigSection>() where TConfigSection : ConfigurationSection;

		TConfigSection GetFirstSection<TConfigSection>(Predicate<TConfigSection> localPredicate) where TConfigSection : ConfigurationSection;

		/// <summary>
		/// The Try form returns bool and the section through out, unlike GetFirstSection.
		/// </summary>
		bool TryGetFirstSection<TConfigSection>(out TConfigSection section) where TConfigSection : ConfigurationSection;

		bool TryGetFirstSection<TConfigSection>(Predicate<TConfigSection> localPredicate, out TConfigSection section) where TConfigSection : ConfigurationSection;

		/// <summary>
		/// Fully qualified because inside LorreNor.GenericHost.Configuration the bare name
		/// Configuration would resolve to this namespace.
		/// </summary>
		System.Configuration.Configuration GetConfiguration();
	}
}
