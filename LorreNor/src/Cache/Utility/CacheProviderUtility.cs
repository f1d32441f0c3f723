/*
 * Creates a cache provider from a type name. It resolves the type, checks that the type implements
 * ICacheProvider and constructs it with the parameter array as the single constructor argument.
 */
using System;
using System.Collections.Generic;

namespace LorreNor.Cache.Utility
{
	internal static class CacheProviderUtility
	{
		internal static ICacheProvider BuildStorage(string typeName, [System.Diagnostics.CodeAnalysis.SuppressMessage("Coverity", "USE_ARRAY_LIST", Justification = "Хорошо проверено")] KeyValuePair<string, string>[] args)
		{
			// Type.GetType returns null for a name it cannot resolve, so a type outside the
			// calling assembly and the core library needs its assembly-qualified name.
			Type type = Type.GetType(typeName);
			if (type == null)
			{
				throw new InvalidOperationException(
					string.Format("Ошибка конфигурации кэширования. Невозможно создать провайдер кэширования типа '{0}'.", typeName));
			}

			if (!typeof(ICacheProvider).IsAssignableFrom(type))
			{
				throw new InvalidOperationException(
					string.Format("Ошибка конфигурации кэширования. Провайдер кэширования типа '{0}' не реализует контракт '{1}'.",
					              type.FullName,
					              typeof(ICacheProvider).FullName));
			}

			// The args array is wrapped in object[] so that it arrives as one argument. The
			// provider therefore needs a public constructor that takes
			// KeyValuePair<string,string>[], as InMemoryCachingProvider has.
			return (ICacheProvider) Activator.CreateInstance(type, new object[] { args });
		}
	}
}
