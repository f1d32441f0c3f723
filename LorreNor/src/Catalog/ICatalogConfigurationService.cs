using System;
using System.Collections.Generic;

using LorreNor.GenericHost;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Интерфейс сервиса конфигурации каталога.
	/// </summary>
	[Obsolete]
	public interface ICatalogConfigurationService : IPublishedService
	{
		/// <summary>
		/// Возвращает список корневых элементов каталогов в системе
		/// </summary>
		IEnumerable<CatalogInfo> Catalogs { get; }
	}
}
