using System;
using System.Configuration;
using System.Collections.Generic;
using LorreNor.Configuration;

namespace LorreNor.Configuration
{
	/// <summary>
	/// Section lookups come in three forms per profile. GetSection returns one section,
	/// GetSectionList returns all, and TryGetSection reports absence through its Boolean result.
	/// Predicate overloads filter the candidates, and each TSection must derive from
	/// ConfigurationSection.
	/// </summary>
	public interface IConfigurationDataService
	{
		/// <summary>
		/// Вернуть признак наличия профиля согласно указанному профайлу.
		/// </summary>
		/// <param name="profileInfo" />
		/// <returns></returns>
		bool HasProfile(ProfileInfo profileInfo);

		/// <summary>
		/// Takes no profile and returns plain strings rather than ProfileInfo values.
		/// </summary>
		IList<String> GetStaticProfilesList();

		/// <summary>
		/// Получить одну секцию, согласно указанному профайлу.
		/// </summary>
		/// <typeparam name="TSection" />
		/// <param name="profileInfo" />
		/// <returns></returns>
		TSection GetSection<TSection>(ProfileInfo profileInfo) where TSection : ConfigurationSection;

		/// <summary>
		/// Получить одну секцию, согласно указанному профайлу, передавая условие фильтрации.
		/// </summary>
		/// <typeparam name="TSection" />
		/// <param name="profileInfo" />
		/// <param name="predicate" />
		/// <returns></returns>
		TSection GetSection<TSection>(ProfileInfo profileInfo, Predicate<TSection> predicate) where TSection : ConfigurationSection;

		/// <summary>
		/// Получить список секций, согласно указанному профайлу.
		/// </summary>
		/// <typeparam name="TSection" />
		/// <param name="profileInfo" />
		/// <returns></returns>
		IList<TSection> GetSectionList<TSection>(ProfileInfo profileInfo) where TSection : ConfigurationSection;

		/// <summary>
		/// Получить список секций, согласно указанному профайлу, передавая условие фильтрации.
		/// </summary>
		/// <typeparam name="TSection" />
		/// <param name="profileInfo" />
		/// <param name="predicate" />
		/// <returns></returns>
		IList<TSection> GetSectionList<TSection>(ProfileInfo profileInfo, Predicate<TSection> predicate) where TSection : ConfigurationSection;

		/// <summary>
		/// Попытаться получить одну секцию, согласно указанному профайлу.
		/// </summary>
		/// <typeparam name="TSection" />
		/// <param name="profileInfo" />
		/// <param name="section" />
		/// <returns></returns>
		bool TryGetSection<TSection>(ProfileInfo profileInfo, out TSection section) where TSection : ConfigurationSection;

		/// <summary>
		/// Попытаться получить одну секцию, согласно указанному профайлу, передавая условие фильтрации.
		/// </summary>
		/// <typeparam name="TSection" />
		/// <param name="profileInfo" />
		/// <param name="predicate" />
		/// <param name="section" />
		/// <returns></returns>
		bool TryGetSection<TSection>(ProfileInfo profileInfo, Predicate<TSection> predicate, out TSection section) where TSection : ConfigurationSection;
	}
}
