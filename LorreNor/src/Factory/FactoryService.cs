/*
 * Keeps a process-wide map from contract types to the type factories declared by registered
 * catalogs. Catalog types come from an assembly's AssemblyTypeCatalogAttribute entries or are
 * passed in directly, and a locked step indexes each catalog's factories under every contract they
 * serve. Writes swap in new copies of the catalog list and contract dictionary, so lookups read
 * without the lock.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using LorreNor.Shared;

namespace LorreNor.Factory
{
	/// <summary>
	/// Фабрика, предоставляющая глобальный доступ к фабрикам типов.
	/// </summary>
	internal sealed class FactoryService : IFillFactoryService, IFactoryService
	{
		/// <summary>
		/// Экземпляр <see cref="FactoryService"/>.
		/// </summary>
		internal static readonly FactoryService Default = new FactoryService();
		/// <summary>
		/// Treats null as unequal to everything, even another null; callers filter nulls out before
		/// using it.
		/// </summary>
		private static readonly Tec TypeComparer = new Tec();
		/// <summary>
		/// Factories with the same OriginatingType count as one within a contract's list.
		/// </summary>
		private static readonly Tfec TypeFactoryComparer = new Tfec();

		private readonly object catalogsLocker = new object();
		/// <summary>
		/// Both collections are replaced by new copies under catalogsLocker and are not changed
		/// after being assigned.
		/// </summary>
		private List<TypeCatalogBase> catalogs = new List<TypeCatalogBase>();
		/// <summary>
		/// Each list is read-only and keeps registration order.
		/// </summary>
		private Dictionary<Type, IList<TypeFactory>> contracts = new Dictionary<Type, IList<TypeFactory>>();

		IEnumerable<TypeFactory> IFactoryService.LookUpFactories(Type contractType)
		{
			// An unknown contract gives an empty sequence, not null.
			return this.contracts.TryGetValue(contractType, out var factories) ? factories : Enumerable.Empty<TypeFactory>();
		}

		/// <summary>
		/// Неявно регистрирует фабрики типов в сборке.
		/// Внимание: регистрация возможна только для сборок, загруженных в контекст без попытки выполнения.
		/// Отраженные или загруженные в отражении на регистрируются.
		/// </summary>
		bool IFillFactoryService.TryRegisterAssembly(Assembly assembly, bool withReferences)
		{
			// Returns false only for a null or reflection-only assembly; otherwise returns true
			// even if nothing new was registered.
			if(assembly == null || assembly.ReflectionOnly)
				return false;

			this.TryRegisterAssembly(assembly);

			if(withReferences)
			{
				// Only direct references whose names start with "LorreNor." are followed,
				// one level deep; Assembly.Load throws if one cannot be found.
				foreach(var reference in assembly.GetReferencedAssemblies().Where(a => a.Name.StartsWith("LorreNor.")))
					this.TryRegisterAssembly(Assembly.Load(reference));
			}

			return true;
		}

		bool IFillFactoryService.TryRegisterAssembly(Assembly assembly)
		{
			return assembly != null && !assembly.ReflectionOnly && this.TryRegisterAssembly(assembly);
		}

		bool IFillFactoryService.TryRegisterTypeCatalog(TypeCatalogBase catalog)
		{
			if(catalog == null)
				throw new ArgumentNullException(nameof(catalog));

			return this.TryRegisterTypeCatalog(catalog);
		}

		IEnumerable<TypeCatalogBase> IFillFactoryService.LookupTypeCatalogs(Assembly assembly)
		{
			var tctType = typeof(TypeCatalogBase);

			// Lazily creates new, unregistered catalog instances on each enumeration; a type named
			// twice yields one instance.
			return Attribute.GetCustomAttributes(assembly).OfType<AssemblyTypeCatalogAttribute>()
				.Where(a => a.TypeCatalogType != null && tctType.IsAssignableFrom(a.TypeCatalogType))
				.Select(a => a.TypeCatalogType).Distinct(TypeComparer).Select(type => (TypeCatalogBase) Activator.CreateInstance(type));
		}

		/// <summary>
		/// Catalogs rejected as duplicates are ignored, so this always returns true.
		/// </summary>
		private bool TryRegisterAssembly(Assembly assembly)
		{
			var tctType = typeof(TypeCatalogBase);

			foreach(var typeCatalog in Attribute.GetCustomAttributes(assembly).OfType<AssemblyTypeCatalogAttribute>()
				.Where(a => a.TypeCatalogType != null && tctType.IsAssignableFrom(a.TypeCatalogType))
				.Select(a => a.TypeCatalogType).Distinct(TypeComparer)
				.Select(type => (TypeCatalogBase) Activator.CreateInstance(type)))
			{
				this.TryRegisterTypeCatalog(typeCatalog);
			}

			return true;
		}

		private bool TryRegisterTypeCatalog(TypeCatalogBase catalog)
		{
			lock(this.catalogsLocker)
			{
				// The same instance, or the same Name and runtime type, counts as already
				// registered, so a second instance of a catalog class that passes a fixed name is
				// rejected.
				if (this.catalogs.Any(typeCatalogBase => typeCatalogBase == catalog || typeCatalogBase.Name == catalog.Name && typeCatalogBase.GetType() == catalog.GetType()))
					return false;

				var newCatalogs = new List<TypeCatalogBase>(this.catalogs.Count + 2);
				newCatalogs.AddRange(this.catalogs);
				newCatalogs.Add(catalog);
				this.catalogs = newCatalogs;

				foreach(var typeFactory in catalog.TypeFactories)
				{
					// Each factory is indexed under ContractType plus its AdvancedContracts, once
					// each: ContractType A with AdvancedContracts [B, A] gives [B, A].
					var tfContracts = typeFactory.AdvancedContracts.Concat(new[] {typeFactory.ContractType}).Distinct(TypeComparer).ToList();
					// The dictionary is copied and published once per factory, so a concurrent
					// lookup can see only part of this catalog's factories.
					var newContracts = new Dictionary<Type, IList<TypeFactory>>(this.contracts);

					foreach(var contractType in tfContracts)
					{
						if (!newContracts.TryGetValue(contractType, out var contractTypeFactories))
						{
							newContracts.Add(contractType, new ReadOnlyCollection<TypeFactory>(new TypeFactory[] {typeFactory}));
						}
						else if(!contractTypeFactories.Contains(typeFactory, TypeFactoryComparer))
						{
							// Appends to a new list, leaving the published one unchanged; a
							// factory whose OriginatingType is already present is skipped instead.
							var newTypeFactories = new List<TypeFactory>(contractTypeFactories.Count + 1);
							newTypeFactories.AddRange(contractTypeFactories);
							newTypeFactories.Add(typeFactory);
							newContracts[contractType] = new ReadOnlyCollection<TypeFactory>(newTypeFactories);
						}
					}

					this.contracts = newContracts;
				}

				return true;
			}
		}

		private sealed class Tec : EqualityComparer<Type>
		{
			public override bool Equals(Type x, Type y)
			{
				return x != null && y != null && object.Equals(x, y);
			}

			public override int GetHashCode(Type obj)
			{
				return obj == null ? 0 : obj.GetHashCode();
			}
		}

		private sealed class Tfec : EqualityComparer<TypeFactory>
		{
			public override bool Equals(TypeFactory x, TypeFactory y)
			{
				return x != null && y != null && x.OriginatingType == y.OriginatingType;
			}

			public override int GetHashCode(TypeFactory obj)
			{
				return obj == null ? 0 : obj.OriginatingType.GetHashCode();
			}
		}
	}
}
