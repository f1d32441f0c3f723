using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace LorreNor.Factory
{
	/// <summary>
	/// Базовый класс, содержащий в себе список фабрик.
	/// </summary>
	public abstract class TypeCatalogBase
	{
		private readonly List<TypeFactory> factoryList;
		private readonly ICollection<TypeFactory> factoriesView;

		/// <summary>
		/// A null name or factory list is rejected; an empty name and empty list are allowed.
		/// </summary>
		protected TypeCatalogBase(string name, GroupAspect groupAspect, IEnumerable<TypeFactory> factories)
		{
			if(name == null)
				throw new ArgumentNullException("name");

			if(factories == null)
				throw new ArgumentNullException("factories");

			this.Name = name;
			this.GroupAspect = groupAspect;
			// The factories are copied, so later changes to the caller's sequence do not affect
			// the catalog.
			this.factoryList = new List<TypeFactory>(factories);
			this.factoriesView = new ReadOnlyCollection<TypeFactory>(this.factoryList);
			// Each factory is bound to this catalog; a factory given to two catalogs ends up
			// pointing to the last one.
			this.factoryList.ForEach(tf => tf.Catalog = this);
		}

		/// <summary>
		/// Получает имя каталога типов.
		/// </summary>
		public string Name { get; protected set; }

		/// <summary>
		/// Получает групповой аспект данного каталога типов.
		/// </summary>
		public GroupAspect GroupAspect { get; protected set; }

		internal ICollection<TypeFactory> TypeFactories
		{
			get { return this.factoriesView; }
		}
	}
}
