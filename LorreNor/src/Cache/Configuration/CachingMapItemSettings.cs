/*
 * Describes one caching rule item. It holds a required unique name, a semicolon-separated list of
 * claim type names, the name of the storage that serves the item and an optional regular
 * expression. CacheRuleUtility.LoadRules reads each of these values to build a rule, and the name
 * is the key in the owning collection.
 */
using System;
using System.Configuration;

namespace LorreNor.Cache.Configuration
{
	/// <summary>
	///     CachingMapItemSettings configuration element.
	/// </summary>
	public sealed class CachingMapItemSettings : ConfigurationElement
	{
		#region Static and constant fields

		private static ConfigurationPropertyCollection _properties;
		private static readonly ConfigurationProperty _propName = new ConfigurationProperty("name", typeof (String), null, null, new StringValidator(1), ConfigurationPropertyOptions.IsRequired | ConfigurationPropertyOptions.IsKey);
		/// <summary>
		/// Holds claim type names separated by semicolons. LoadRules splits the string, drops empty
		/// pieces and resolves each name with Type.GetType.
		/// </summary>
		private static readonly ConfigurationProperty _propClaims = new ConfigurationProperty("claims", typeof (String), null, null, new StringValidator(1), ConfigurationPropertyOptions.IsRequired);
		/// <summary>
		/// Must match the name of a storage known to the provider factory; otherwise LoadRules
		/// throws InvalidOperationException.
		/// </summary>
		private static readonly ConfigurationProperty _propStorage = new ConfigurationProperty("storage", typeof (String), null, null, new StringValidator(1), ConfigurationPropertyOptions.IsRequired);
		/// <summary>
		/// Optional pattern. LoadRules skips it when it is null or empty, and otherwise compiles it
		/// with the Compiled and Singleline options.
		/// </summary>
		private static readonly ConfigurationProperty _propRegex = new ConfigurationProperty("regex", typeof (String), null, null, new StringValidator(1), ConfigurationPropertyOptions.None);

		#endregion

		#region Constructors and Finalizers

		static CachingMapItemSettings()
		{
			_properties = new ConfigurationPropertyCollection();
			_properties.Add(_propName);
			_properties.Add(_propClaims);
			_properties.Add(_propStorage);
			_properties.Add(_propRegex);
		}

		#endregion

		#region Instance properties

		[ConfigurationProperty("name", Options = ConfigurationPropertyOptions.IsRequired | ConfigurationPropertyOptions.IsKey)]
		public String Name
		{
			get { return (String) base[_propName]; }
			set { base[_propName] = value; }
		}

		[ConfigurationProperty("claims")]
		public String Claims
		{
			get { return (String) base[_propClaims]; }
			set { base[_propClaims] = value; }
		}

		[ConfigurationProperty("storage", Options = (ConfigurationPropertyOptions.IsRequired))]
		public String Storage
		{
			get { return (String) base[_propStorage]; }
			set { base[_propStorage] = value; }
		}

		[ConfigurationProperty("regex", Options = ConfigurationPropertyOptions.None)]
		public String Regex
		{
			get{return(String)base[_propRegex];}
			set{base[_propRegex] = value;}
		}

		/// <summary>
		/// Returns Name as the key, which the owning collection compares without regard to case.
		/// </summary>
		internal string Key
		{
			get { return Name; }
		}

		#endregion
	}
}
