/*
 * Holds Type values created once when the class is first initialized, for reflection comparisons
 * against framework, configuration, composition and catalog types, and declares an empty marker
 * class alongside them.
 */
using System;
using System.Configuration;
using System.IO;
using System.Reflection;

using DM = LorreNor.CompositeEnvironment;
using DMCatalog = LorreNor.Catalog;

namespace LorreNor.Shared
{
	/// <summary>
	/// Cached Type objects for comparisons, avoiding repeated typeof expressions.
	/// </summary>
	public static class CoreTypeConstants
	{
		public static readonly Type TypeOfObject = typeof(object);
		public static readonly Type TypeOfInt32 = typeof(int);
		public static readonly Type TypeOfType = typeof(Type);
		public static readonly Type TypeOfAssembly = typeof(Assembly);
		public static readonly Type TypeOfFileSystemInfo = typeof(FileSystemInfo);
		public static readonly Type TypeOfFileInfo = typeof(FileInfo);
		public static readonly Type TypeOfDirectoryInfo = typeof(DirectoryInfo);
		public static readonly Type TypeOfByteArray = typeof(byte[]);
		public static readonly Type TypeOfStream = typeof(Stream);

		/// <summary>
		/// Written fully qualified so the name resolves to the framework configuration class.
		/// </summary>
		public static readonly Type TypeOfConfiguration = typeof(System.Configuration.Configuration);
		public static readonly Type TypeOfConfigurationSection = typeof(ConfigurationSection);

		public static readonly Type TypeOfIServiceCollection = typeof(IServiceCollection);
		public static readonly Type TypeOfIBuilderService = typeof(IBuilderService);

		/// <summary>
		/// DM and DMCatalog are the aliases declared above for the composition environment and
		/// catalog namespaces.
		/// </summary>
		public static readonly Type TypeOfIEnvironmentComposablePartLocator = typeof(DM.IEnvironmentComposablePartLocator);
		public static readonly Type TypeOfEnvironmentSection = typeof(DM.Configuration.EnvironmentSection);

		public static readonly Type TypeOfIStrategyChain = typeof(IStrategyChain);

		public static readonly Type TypeOfCatalogModelInfo = typeof(DMCatalog.Configuration.CatalogModelInfo);
		public static readonly Type TypeOfICatalogProvider = typeof(DMCatalog.ICatalogProvider);
		public static readonly Type TypeOfCatalogProviderAttribute = typeof(DMCatalog.CatalogProviderAttribute);

	}

    /// <summary>
    /// Has no state or behavior beyond construction, so an instance carries information only
    /// through its type.
    /// </summary>
    public class UnifiedClientMarker
    {
        /// <summary>
        /// Declared public and parameterless, so reflection or a new() constraint can create it.
        /// </summary>
        public UnifiedClientMarker() { }
    }
}
