using System;
using System.Collections.Generic;



namespace LorreNor.CompositeEnvironment
{
	/// <summary>
	/// Интерфейс, описывающий поставщика каталога преобразования.
	/// </summary>
	interface IComposablePartCatalogProvider
	{
		/// <summary>
		/// Parameters come as an array of pairs, so duplicate keys can occur.
		/// </summary>
		void BuildCatalog(EnviSupport.Settings settings, KeyValuePair<String, Object>[] parameters);
	}
}
