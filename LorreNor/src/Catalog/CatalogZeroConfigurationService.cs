using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using LorreNor.CompositeEnvironment;

using LorreNor.GenericHost;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Определяет базовый класс сервисов конфигурации каталогов
	/// </summary>
	[Obsolete("Сервис конфигурации каталогов устарел. Необходимо использовать сервис ICatalogMetadataService.", true)]
	[ComposablePart(typeof(CatalogZeroConfigurationService))]
	[PartCreationPolicy(CreationPolicy.Shared)]
	[PartVisibilityPolicy(PartVisibilityPolicy.Public)]
	public class CatalogZeroConfigurationService : CatalogConfigurationService
    {		
		/// <summary>
		/// The private constructor stops code outside the class from creating instances.
		/// </summary>
		private CatalogZeroConfigurationService()
		{

		}

		/// <summary>
		/// Получает список каталогов
		/// </summary>
		public new IEnumerable<CatalogInfo> Catalogs
		{
		    // Hides the base property with new, so which member runs depends on the static type of
		    // the reference, though both always throw.
		    get { throw new NotSupportedException(); }
		}

	    /// <summary>
	    /// Возвращает модель схемы каталога.
	    /// </summary>
	    /// <param name="catalogScheme">Описатель схемы каталога.</param>
	    /// <returns></returns>
	    public new CatalogSchemeModel GetSchemeModel(CatalogSchemeInfo catalogScheme)
	    {
	        // Also hides the base method; the call throws whichever one is reached.
	        throw new NotSupportedException();
	    }

	    /// <summary>
		/// Возвращает модель каталога по его имени.
		/// </summary>
		/// <param name="key">Идентификатор каталогов</param>
		/// <returns></returns>
		public CatalogModel GetCatalogModel(CatalogKey key)
		{
		    // Always throws for any key.
		    throw new NotSupportedException();
		}

	    /// <summary>
		/// Возвращает модель схемы каталога.
		/// </summary>
		/// <param name="address">Адрес схемы каталога.</param>
		/// <returns></returns>
		public CatalogSchemeModel GetSchemeModel(Uri address)
		{
		    // Always throws for any address.
		    throw new NotSupportedException();
		}
	}


}
