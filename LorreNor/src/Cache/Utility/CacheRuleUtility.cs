/*
 * Turns the first CachingRuleSection returned by the configuration service into CachingRule
 * objects, one per item and in item order. For each item it resolves the claim types into a mask,
 * compiles the optional pattern and looks up the storage in the provider factory. Any invalid
 * value throws InvalidOperationException with a message that names the section and the item. When
 * no section is found, the result is an empty sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using LorreNor.Cache.Configuration;
using LorreNor.GenericHost.Configuration;

namespace LorreNor.Cache.Utility
{
	internal static class CacheRuleUtility
	{
		internal static IEnumerable<CachingRule> LoadRules(IConfigurationSourceService configService, ICacheProviderFactory cacheStorageFactory)
		{
			CachingRuleSection cachingRuleSection;
			if (!configService.TryGetFirstSection(out cachingRuleSection)) return Enumerable.Empty<CachingRule>();

			var rules = new List<CachingRule>();
			foreach (CachingMapItemSettings item in cachingRuleSection.Items)
			{
				// Example: "A;;B;" yields two claim names, A and B, because empty entries are
				// removed.
				string[] claims = item.Claims.Split(new[] {';'}, StringSplitOptions.RemoveEmptyEntries);
				var rule = new CacheClaimTypesMask();

				foreach (string claimString in claims)
				{
					Type claimType = LoadClaimType(claimString);
					// If the mask already reports this claim type as set, for example because the
					// same type is listed twice, loading stops. The message reports the type's
					// priority from CacheClaim.GetPriority.
					if (rule[claimType]) 
					{
						throw new InvalidOperationException(
							string.Format("Ошибка загрузки конфигурации кэширования '{0}'. Элемент '{1}' уже содержит утверждение с приоритетом '{2}'.",
							cachingRuleSection.Name, item.Name, CacheClaim.GetPriority(claimType)));
					}

					rule[claimType] = true;
				}

				Regex regex = null;
				if (!string.IsNullOrEmpty(item.Regex))
				{
					try
					{
						// The pattern is compiled once here, so each rule carries a ready Regex,
						// and the raw pattern string is kept next to it.
						regex = new Regex(item.Regex, RegexOptions.Compiled | RegexOptions.Singleline);
					}
					catch (ArgumentException ex)
					{
						throw new InvalidOperationException(
							string.Format("Ошибка загрузки конфигурации кэширования '{0}'. Элемент '{1}' содержит не корректное регулярное выражение '{2}'.",
							cachingRuleSection.Name, item.Name, item.Regex), ex);
					}
				}

				ICacheProvider storage;
          // The storage name must resolve through the factory; a name that is not registered there
          // stops the whole load.
          if (!cacheStorageFactory.TryGet(item.Storage, out storage))
					{
						throw new InvalidOperationException(
							string.Format("Ошибка загрузки конфигурации кэширования '{0}'. Элемент '{1}' содержит ссылку на несуществующий кэш '{2}'.",
							cachingRuleSection.Name, item.Name, item.Storage));
					}

				rules.Add(new CachingRule(cachingRuleSection.Name, item.Name, rule, storage, item.Regex, regex));
			}

			return rules;
		}

		/// <summary>
		/// Resolves a claim type name and requires the type to be CacheClaim or derive from it. An
		/// unresolvable name or an unrelated type throws InvalidOperationException.
		/// </summary>
		private static Type LoadClaimType(string claimTypeName)
		{
			var claimType = Type.GetType(claimTypeName);
			if (claimType == null)
			{
				throw new InvalidOperationException(
					string.Format("Ошибка конфигурации кэширования. Невозможно создать тип утверждения '{0}'.", claimTypeName));
			}

			if (!typeof(CacheClaim).IsAssignableFrom(claimType))
			{
				throw new InvalidOperationException(
					string.Format("Ошибка конфигурации кэширования. Утверждение типа '{0}' не реализует контракт '{1}'.",
					              claimType.FullName,
					              typeof(CacheClaim).FullName));
			}

			return claimType;
		}
	}
}
