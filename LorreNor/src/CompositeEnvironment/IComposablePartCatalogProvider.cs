using System;
using System.Collections.Generic;



namespace LorreNor.CompositeEnvironment
{
	/// <summary>
	/// Интерфейс, описывающий поставщика каталога преобразования.
	/// </summary>
	public interface IComposablePartCatalogProvider
	{
		/// <summary>
		/// Parameters come as an array of pairs, so duplicate keys can occur.
		/// </summary>
		System.ComponentModel.Composition.Primitives.ComposablePartCatalog BuildCatalog(KeyValuePair<String, Object>[] parameters);
	}
}
