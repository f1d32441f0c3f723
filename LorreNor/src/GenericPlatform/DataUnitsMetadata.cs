using System;
using LorreNor.Catalog;

namespace LorreNor.GenericPlatform
{
	/// <summary>Описание контейнера элементов данных: имя, адреса домена и контейнера в каталоге, тип элементов данных.</summary>
	internal abstract class DataUnitsMetadata
	{
		public abstract string Name { get; }
		public abstract CatalogAddress DataUnitsDomainAddress { get; }
		public abstract CatalogAddress DataUnitsContainerAddress { get; }
		public abstract Type GetUnitType();
	}
}
