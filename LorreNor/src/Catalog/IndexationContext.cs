namespace LorreNor.Catalog
{
	#region Using Directives

	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;

	#endregion

	/// <summary>
	/// Реализация контекста индексации.
	/// </summary>
	public sealed class IndexationContext : IIndexationContext
	{
		#region Construction

			/// <summary>
		/// Создает контекст индексации.
		/// </summary>
		/// <param name="catalog">Каталог индексации.</param>
		/// <param name="domainFactories">Фабрики объявленных в каталоге доменов.</param>
		public IndexationContext(ICatalogItemFactory catalog, IList<IDomainItemFactory> domainFactories)
		{
			// Both arguments are required because the context exposes them as non-null properties.
			if (catalog == null) throw new ArgumentNullException("catalog");
			if (domainFactories == null) throw new ArgumentNullException("domainFactories");

			Catalog = catalog;
			// Wraps the caller's list without copying it, so later changes to that list show
			// through Domains while callers still cannot change it via this property.
			Domains = new ReadOnlyCollection<IDomainItemFactory>(domainFactories);
		}

		#endregion Construction

		#region Implementation of IIndexationContext

		/// <summary>
		/// Возвращает каталог индексации.
		/// </summary>
		public ICatalogItemFactory Catalog { get; private set; }

		/// <summary>
		/// Возвращает фабрики объявленных в каталоге доменов.
		/// </summary>
		public ReadOnlyCollection<IDomainItemFactory> Domains { get; private set; }

		#endregion Implementation of IIndexationContext
	}
}
