/*
 * Adds CatalogAddress-based creation methods to ICatalogService. Each method rejects a null
 * address, obtains the factory through AsFactory, converts the address to a Uri and forwards the
 * call.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LorreNor.Catalog
{
	/// <summary>Creation of catalog items by catalog address through the catalog service (its item factory).</summary>
	public static class CatalogServiceExtensions
	{
		private static ICatalogFactoryService AsFactory(ICatalogService service)
		{
			if (service == null) throw new ArgumentNullException("service");
			var factory = service as ICatalogFactoryService;
			// A service without the factory interface is rejected with NotSupportedException
			// naming its runtime type. A null service throws ArgumentNullException before that
			// cast.
			if (factory == null) throw new NotSupportedException("Сервис каталога [" + service.GetType() + "] не создает элементы каталога.");
			return factory;
		}

		public static bool TryCreateInstance<T>(this ICatalogService service, CatalogAddress address, out T instance)
		{
			if (address == null) throw new ArgumentNullException("address");
			return AsFactory(service).TryToCreateInstance((Uri)address, out instance);
		}

		public static T CreateInstance<T>(this ICatalogService service, CatalogAddress address)
		{
			if (address == null) throw new ArgumentNullException("address");
			return AsFactory(service).CreateInstance<T>((Uri)address);
		}

		public static T CreateInstance<T>(this ICatalogService service, CatalogAddress address, IServiceProvider serviceProvider)
		{
			if (address == null) throw new ArgumentNullException("address");
			return AsFactory(service).CreateInstance<T>((Uri)address, serviceProvider);
		}

		public static IEnumerable<T> CreateInstances<T>(this ICatalogService service, CatalogAddress address)
		{
			if (address == null) throw new ArgumentNullException("address");
			// Cast<T> is lazy, so a created object that is not a T fails only when the sequence is
			// enumerated, not when this method returns.
			return AsFactory(service).CreateInstances((Uri)address, typeof(T)).Cast<T>();
		}
	}
}
