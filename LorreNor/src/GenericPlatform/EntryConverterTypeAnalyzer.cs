using System;
using System.Reflection;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    ///		Класс, который анализирует данные типа
    /// </summary>
	internal static class EntryConverterTypeAnalyzer
	{
        /// <summary>
        ///		Получить закэшированные типы 
        /// </summary>
        /// <returns>Информация о типах.</returns>
		public static Type[] GetCachedTypes()
		{
			// A snapshot copy of the keys; types analyzed afterwards are not included.
			return AnalyzeCache.Keys.ToArray();
		}

        /// <summary>
        ///		Анализировать тип в поисках отметок существующего формата конвертирования данных.
        /// </summary>
        /// <param name="itemType">Тип элемента</param>
        /// <returns>Информация о типе</returns>
		/// <exception cref="ArgumentNullException"><paramref name="itemType"/> - не определено</exception>
		public static ProcessingItemAnalyzeInfo Analyze(Type itemType)
		{
			if (itemType == null)
				throw new ArgumentNullException(nameof(itemType));

			var info = GetCachedInfo(itemType);
			return info;
		}

		static ProcessingItemAnalyzeInfo GetCachedInfo(Type objectType)
		{
			// попытка получить информацию о типе из кэша
			ProcessingItemAnalyzeInfo bindingInfo;
			// Analysis is not locked, so two threads may analyze the same type at once; TryAdd
			// below keeps the first result.
			if (AnalyzeCache.TryGetValue(objectType, out bindingInfo))
				return bindingInfo;

			// обывательский разбор
			var entityName = default(string);
			var entryEntityAttribute = objectType.GetCustomAttribute<GenericConverterEntityAttribute>();
			if (entryEntityAttribute != null)
				entityName = entryEntityAttribute.Name;

			// имена свойств должны быть уникальны, дубликаты имен запрещены
			var properties = new Dictionary<string, ProcessingItemPropertyAnalyzeInfo>(StringComparer.Ordinal);

			// анализируемся по собственным свойствам
			// в разборе нужны только читаемые и записываемые отмеченные свойства
			foreach (var propertyInfo in objectType.GetProperties(PropertyBindingFlags))
			{
				// Write-only or read-only properties are skipped even when marked with the
				// attribute.
				if (!propertyInfo.CanRead || !propertyInfo.CanWrite)
				{
					// свойства требуют запись и чтение
					continue;
				}

				var entryPropertyAttribute = propertyInfo.GetCustomAttribute<GenericConverterPropertyAttribute>();
				if (entryPropertyAttribute == null)
				{
					// свойства без атрибутов также игнорируются
					continue;
				}

				var property = new ProcessingItemPropertyAnalyzeInfo(entryPropertyAttribute.Name, propertyInfo, entryPropertyAttribute.IsRequired);
				// Add throws ArgumentException if two properties share an attribute name, and
				// nothing is cached for the type.
				properties.Add(entryPropertyAttribute.Name, property);
			}

			bindingInfo = new ProcessingItemAnalyzeInfo(objectType, properties, entityName);
			// On a lost race the already cached instance is returned, so callers always share one
			// info per type.
			if (!AnalyzeCache.TryAdd(bindingInfo.ObjectType, bindingInfo))
				return AnalyzeCache[bindingInfo.ObjectType];

			return bindingInfo;
		}

		/// <summary>
		/// DeclaredOnly means properties inherited from base classes are never analyzed.
		/// </summary>
		private static readonly BindingFlags PropertyBindingFlags = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty | BindingFlags.SetProperty;
		private static readonly ConcurrentDictionary<Type, ProcessingItemAnalyzeInfo> AnalyzeCache = new ConcurrentDictionary<Type, ProcessingItemAnalyzeInfo>();
	}
}
