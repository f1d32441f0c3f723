using System;
using System.Collections.Concurrent;

namespace LorreNor.GenericPlatform.Entities
{
	/// <summary>Metadata of the published value and content types the catalog loaded (read by <see cref="TypeMetadata.GetFor"/>).</summary>
	public static class ValueTypes
	{
		private static readonly ConcurrentDictionary<Type, TypeMetadata> Registered = new ConcurrentDictionary<Type, TypeMetadata>();

		/// <summary>Registers the catalog's name, version and display name of a published type (a later load replaces it).</summary>
		[Obsolete("Published types are registered by the type infrastructure when the catalog is loaded.")]
		public static void RegisterMetadata(Type type, string catalogDomainName, string catalogContainerName, string name, Version version, string displayName)
		{
			Registered[type] = new TypeMetadata(type, name, version?.ToString(), displayName);
		}

		internal static bool TryGetMetadata(Type type, out TypeMetadata metadata) { return Registered.TryGetValue(type, out metadata); }
	}
}
