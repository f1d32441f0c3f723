/*
 * Builds and searches a catalog index of types marked with DataUnitsImplementationAttribute.
 * Initialize must run first, because it resolves the TypeProvider and the DataUnitTable that every
 * other member uses. MakeIndexByCatalog checks each marked type of a catalog and adds a row for
 * each type that passes. StabilizeIndex then reports duplicates or sorts the active part of the
 * table. Search, SearchEntire and the GetFactory pair turn table rows into factories that read
 * their columns on demand. The Entire variants expose only a descriptor, never a type or an
 * instance.
 */
namespace LorreNor.Catalog.Providers
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.ServiceModel;
	using System.Text;
	using LorreNor.GenericPlatform.Entities;
	using LorreNor.PygmyDatabase;
	using LorreNor.Shared;
	using LorreNor.Validation;
	/// <summary>
	/// Представляет поставщика опубликованных типов.
	/// </summary>
	[CatalogProvider(Groups = new[] { DataUnitProvider.DataUnitsGroupName }, ItemTypes = new[] { DataUnitProvider.DataUnitItemTypeName }, BaseItemTypes = new[] { "Type" })]
	public sealed class DataUnitProvider : CatalogProviderBase
	{
		#region Типы, константы и поля

		#region Внешние интерфейсы

		// Group name that appears in the provider attribute and as the group segment of every
		// address built by GetAddress.
		public const string DataUnitsGroupName = "DataUnits";
		// Item type name that appears in the provider attribute and is returned by each factory's
		// ItemType.
		public const string DataUnitItemTypeName = "DataUnit";

		#region Имена фильтров

		/// <summary>
		/// Содержит имена фильтров опубликованных типов.
		/// </summary>
		public static class FilterNames
		{
			/// <summary>
			/// TryCreateConditions compares request filter keys with this value ignoring case, so
			/// "name" and "NAME" both match.
			/// </summary>
			public const string Name = "Name";
		}

		#endregion

		// Contract for row factories. The id and name members read columns of one table row, and
		// the type members go through the TypeProvider factory for that row's TypeId.
		public interface IDataUnitFactory : IItemFactory
		{
			int DataUnitId { get; }
			int CatalogId { get; }
			int DomainId { get; }
			string Name { get; }
			int TypeId { get; }
			Type CreateCorrespondingType(bool reflectionOnly);
			object CreateTypeInstance(IServiceProvider environment, object[] arguments);
			IDataUnitDescriptor CreateDescriptor();
		}

		#endregion

		#region Внутренние интерфейсы

		private static readonly Type TypeOfDataUnitsImplementationAttribute = typeof(DataUnitsImplementationAttribute);
		private static readonly Type TypeOfIDataUnitDescriptor = typeof(IDataUnitDescriptor);
		private static readonly Type TypeOfDataUnits = typeof(DataUnits);
		private static readonly Type[] ConstructorArgumentTypes = Type.EmptyTypes;
		// Set in Initialize and used to list marked types, to resolve a row's TypeId to a type
		// factory, and to name the types in duplicate reports.
		private TypeProvider typeProvider;
		// One row per indexed type, holding catalog, domain and type ids plus the checked name.
		private DataUnitTable dataUnitTable;
		#endregion

		#endregion

		#region Открытые методы и свойства

		// Must run before any other member, since the two instance fields stay null until this
		// method sets them.
		public override void Initialize(ICatalogInteractionBus interactionBus, IDatabase database)
		{
			base.Initialize(interactionBus, database);

			typeProvider = InteractionBus.GetProviderInstance<TypeProvider>();

			// In StaticIndexation mode a new table is added to the database for indexing to fill.
			// In any other mode the table must already exist there and is only read.
			dataUnitTable = (interactionBus.WorkMode == CatalogWorkMode.StaticIndexation) ? database.AddNewTable<DataUnitTable>() : database.GetTable<DataUnitTable>();
		}

		// Each marked type factory of the catalog is checked in a fixed order: base class, not
		// abstract, sealed, then name. The first failed check adds one error and skips that type,
		// and only types that pass every check get a row.
		public override void MakeIndexByCatalog(ICatalogItemFactory catalog, IValidationScope validationScope)
		{
			if (catalog == null) throw new ArgumentNullException("catalog");
			if (validationScope == null) throw new ArgumentNullException("validationScope");

			foreach (var cf in typeProvider.GetFactoriesByCatalogAndCustomAttribute(catalog, TypeOfDataUnitsImplementationAttribute)) {
				// The try block wraps one type at a time, so a type that fails to load or throws
				// adds an error and the loop moves on to the next factory.
				try {
					// The type is loaded for execution rather than reflection-only because
					// GetCustomAttributes, used next, cannot build attribute objects for
					// reflection-only types.
					var type = cf.CreateCorrespondingType(false);
					var attributes = type.GetCustomAttributes(TypeOfDataUnitsImplementationAttribute, false);

					// The lookup ignores inheritance, so a type that gets the attribute only from
					// a base class is skipped without any error.
					if (attributes.Length < 1) continue;

					var cda = (DataUnitsImplementationAttribute)attributes[0];

					// A type that does not derive from DataUnits is rejected first, before the
					// abstract and sealed checks run.
					if (!TypeOfDataUnits.IsAssignableFrom(type)) {
						string catalogName, domainName;
						InteractionBus.MetadataService.GetCatalogDomainNames(cf.DomainId, out catalogName, out domainName);
						validationScope.AddErrorMessage("Тип [" + type.FullName + "] сборки [" + type.Assembly.FullName + "] домена [" + domainName + "] каталога [" + catalogName + "], помеченный атрибутом [" + TypeOfDataUnitsImplementationAttribute.Name + "] не наследован от базового класса: [" + TypeOfDataUnits.FullName + "].");
						continue;
					}
					if (type.IsAbstract) {
						string catalogName, domainName;
						InteractionBus.MetadataService.GetCatalogDomainNames(cf.DomainId, out catalogName, out domainName);
						validationScope.AddErrorMessage("Тип [" + type.FullName + "] сборки [" + type.Assembly.FullName + "] домена [" + domainName + "] каталога [" + catalogName + "], помеченный атрибутом [" + TypeOfDataUnitsImplementationAttribute.Name + "] абстрактный (abstract). Опубликованные типы не могут быть абстрактными типами.");
						continue;
					}
					// Abstract types were already skipped, so this branch only catches concrete
					// types that are not sealed.
					if (!type.IsSealed) {
						string catalogName, domainName;
						InteractionBus.MetadataService.GetCatalogDomainNames(cf.DomainId, out catalogName, out domainName);
						validationScope.AddErrorMessage("Тип [" + type.FullName + "] сборки [" + type.Assembly.FullName + "] домена [" + domainName + "] каталога [" + catalogName + "], помеченный атрибутом [" + TypeOfDataUnitsImplementationAttribute.Name + "] не является запечатанным (sealed). Контейнеры провайдеров поставщиков элемнтов данных должны быть запечатанными.");
						continue;
					}

					string name, message;

					// The stored name is the full type name with its namespace. The dots pass
					// CheckDataUnitName: "Acme.Orders" passes, "acme.Orders" fails at its first
					// character, and "Acme.Order_1" fails at position 10. A nested type fails at
					// its '+'.
					name = type.FullName;

					if (!CheckDataUnitName(name, out message)) {
						string catalogName, domainName;
						InteractionBus.MetadataService.GetCatalogDomainNames(cf.DomainId, out catalogName, out domainName);
						validationScope.AddErrorMessage("Ошибка при проверке имени типа контейнера провайдеров поставщиков элемнтов данных [" + type.FullName + "] сборки [" + type.Assembly.FullName + "] домена [" + domainName + "] каталога [" + catalogName + "], заданного в атрибуте [" + TypeOfDataUnitsImplementationAttribute.Name + "]: " + message);
						continue;
					}

					dataUnitTable.AddRow(new DataUnitTableItem { CatalogId = cf.CatalogId, DomainId = cf.DomainId, TypeId = cf.TypeId, Name = name });
				}
				catch (Exception ex) {
					// The message uses the factory's stored names rather than the Type object,
					// because the failure may have happened before the type was loaded.
					string catalogName, domainName;
					InteractionBus.MetadataService.GetCatalogDomainNames(cf.DomainId, out catalogName, out domainName);
					validationScope.AddErrorMessage("Ошибка при индексации опубликованного типа [" + cf.TypeFullName + "] сборки [" + cf.TypeAssemblyName + "] домена [" + domainName + "] каталога [" + catalogName + "], помеченного атрибутом [" + TypeOfDataUnitsImplementationAttribute.Name + "] (" + ex.Message + ").", ex);
				}
			}
		}

		// Collects every duplicate reported for the "UqKey" key in the active part into a single
		// error message. The part is sorted by "PKey" only when there are no duplicates. The
		// result is true on every path, so problems reach the caller only through validationScope.
		public override bool StabilizeIndex(IList<IIndexationContext> contexts, IValidationScope validationScope)
		{
			byte partId;

			// With no active part nothing is checked or sorted.
			if (dataUnitTable.TryGetActivePartId(out partId)) {
				var duplicates = dataUnitTable.FindDuplicates(partId, "UqKey");
				var messageBulider = new StringBuilder();
				bool duplicatesFounded = false;
				var standardRowIndex = -1;
				var ind = 1;

				foreach (DuplicateRowInfo row in duplicates) {
					duplicatesFounded = true;

					// A header is written whenever StandardRowIndex changes, so the entries for
					// one standard row share a header only if they arrive one after another.
					if (standardRowIndex != row.StandardRowIndex) {
						standardRowIndex = row.StandardRowIndex;

						string catalogName, domainName;
						InteractionBus.MetadataService.GetCatalogDomainNames(dataUnitTable.GetDomainIdValue(row.PartId, row.StandardRowIndex), out catalogName, out domainName);

						messageBulider.Append(Environment.NewLine);
						// Groups are numbered from 1 in the order they arrive, so two groups give
						// "1." and "2.".
						messageBulider.Append(ind++);
						messageBulider.Append(". опубликованный тип с именем [");
						messageBulider.Append(dataUnitTable.GetNameValue(row.PartId, row.StandardRowIndex));
						messageBulider.Append("], принадлежащий домену [");
						messageBulider.Append(domainName);
						messageBulider.Append("] каталога [");
						messageBulider.Append(catalogName);
						messageBulider.Append("], задается: ");
						messageBulider.Append(Environment.NewLine);
					}

					// Each duplicate line names the type behind that duplicate row, found through
					// its TypeId, while the header names the standard row.
					var typeId = dataUnitTable.GetTypeIdValue(row.PartId, row.DuplicateRowIndex);
					var typeFactory = typeProvider.GetFactoryByTypeId(typeId);

					messageBulider.Append("  - типом [");
					messageBulider.Append(typeFactory.TypeFullName);
					messageBulider.Append("] сборки [");
					messageBulider.Append(typeFactory.TypeAssemblyName);
					messageBulider.Append("]; ");
					messageBulider.Append(Environment.NewLine);
				}

				if (duplicatesFounded) {
					// The three inserts at position 0 run in reverse, so the finished text begins
					// with the heading and then two line breaks.
					messageBulider.Insert(0, Environment.NewLine);
					messageBulider.Insert(0, Environment.NewLine);
					messageBulider.Insert(0, "Обнаружены дубликаты опубликованных типов по набору имя + версия: ");

					validationScope.AddErrorMessage(messageBulider.ToString());
				}
				else {
					// Sorting happens only when the part has no duplicates, so a failed check
					// leaves the row order as it was.
					dataUnitTable.SortActivePartByKey("PKey");
				}
			}

			return true;
		}

		// Each row that matches the conditions becomes a DataUnitFactory pinned to that row's part
		// and index.
		public override void Search(CatalogRequest request, CatalogSearchResult result)
		{
			if (request == null) throw new ArgumentNullException("request");
			if (result == null) throw new ArgumentNullException("result");

			IList<ColumnCondition> conditions;
			// When the request produced an error or an unsupported filter, result.Success is false
			// and nothing is added.
			if (!TryCreateConditions(request, result, out conditions)) return;

			result.AddFoundFactories(dataUnitTable.GetRowCursorWhere(conditions).Select(cursor => (IItemFactory)new DataUnitFactory(this, cursor.TableRowPartId, cursor.TableRowInPartIndex)));
		}

		// The itemType argument is not used. elementId goes to the DataUnitFactory constructor,
		// which throws ArgumentOutOfRangeException when the table has no such row.
		public override IItemFactory GetFactory(IItemTypeFactory itemType, int elementId)
		{
			return new DataUnitFactory(this, elementId);
		}

		// Same matching as Search, but the rows become EntireDataUnitFactory instances, which can
		// supply only the descriptor.
		public override void SearchEntire(CatalogRequest request, CatalogSearchResult result)
		{
			if (request == null) throw new ArgumentNullException("request");
			if (result == null) throw new ArgumentNullException("result");

			IList<ColumnCondition> conditions;
			if (!TryCreateConditions(request, result, out conditions)) return;

			result.AddFoundFactories(dataUnitTable.GetRowCursorWhere(conditions).Select(cursor => (IItemFactory)new EntireDataUnitFactory(this, cursor.TableRowPartId, cursor.TableRowInPartIndex)));
		}

		public override IItemFactory GetEntireFactory(IItemTypeFactory itemType, int elementId)
		{
			return new EntireDataUnitFactory(this, elementId);
		}

		#endregion

		#region Вложенные типы

		// Holds only the provider and a row position. Each property reads the table again, and the
		// type factory is looked up on first use and then kept.
		private class DataUnitFactory : ItemFactoryBase, IDataUnitFactory, IDataUnitDescriptor
		{
			private readonly DataUnitProvider provider;
			private readonly byte partId;
			private readonly int inPartIndex;
			private TypeProvider.ITypeFactory typeFactory;
			private Version version;
			/// <summary>
			/// Lists the three kinds of request TryCreate serves itself: the descriptor, the Type,
			/// and an object instance.
			/// </summary>
			private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(new Type[] { TypeOfIDataUnitDescriptor, CoreTypeConstants.TypeOfType, CoreTypeConstants.TypeOfObject });

			public DataUnitFactory(DataUnitProvider provider, int typeId)
			{
				this.provider = provider;
				// The id is resolved once into a part and index. If the table has no such row, no
				// factory is created.
				if (!this.provider.dataUnitTable.TryGetTableRow(typeId, out partId, out inPartIndex)) throw new ArgumentOutOfRangeException("typeId");
			}

			public DataUnitFactory(DataUnitProvider provider, byte partId, int inPartIndex)
			{
				this.provider = provider;
				this.partId = partId;
				this.inPartIndex = inPartIndex;
			}

			public override ReadOnlyCollection<Type> CreatableTypes
			{
				get { return PrivateCreatableTypes; }
			}

			/// <summary>
			/// The address combines the catalog and domain names looked up by DomainId, the
			/// DataUnits group and the stored row name.
			/// </summary>
			public override CatalogAddress GetAddress()
			{
				string catalogName, domainName;
				provider.InteractionBus.MetadataService.GetCatalogDomainNames(DomainId, out catalogName, out domainName);
				return new CatalogAddress(CatalogAddressSchemas.Default, catalogName, domainName, DataUnitsGroupName, Name);
			}

			public override string ItemType
			{
				get { return DataUnitItemTypeName; }
			}

			/// <summary>
			/// The request type decides the result. The descriptor returns this factory, and Type
			/// loads the row's type, with reflection-only taken from an optional argument that
			/// defaults to false. Object or anything assignable to DataUnits creates an instance,
			/// and any other type goes to the base class.
			/// </summary>
			public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
			{
				if (typeToBuild == null) throw new ArgumentNullException("typeToBuild");
				if (parameters == null) throw new ArgumentNullException("parameters");

				if (typeToBuild == TypeOfIDataUnitDescriptor) {
					instance = this;
					exception = null;
					return true;
				}

				if (typeToBuild == CoreTypeConstants.TypeOfType) {
					bool reflectionOnly;

					// When the argument is present but unusable, the helper fills exception and
					// the call fails without loading the type.
					if (!TryGetArgumentIfAny(typeToBuild, parameters, false, out reflectionOnly, out exception))
					{
						instance = null;
						return false;
					}

					instance = GetTypeFactory().CreateCorrespondingType(reflectionOnly);
					exception = null;
					return true;
				}

				// Object and any type assignable to DataUnits are created from the row's own type, whatever
				// the requested type is. The arguments are passed through unchanged.
				if (typeToBuild == CoreTypeConstants.TypeOfObject || TypeOfDataUnits.IsAssignableFrom(typeToBuild))
				{
					instance = GetTypeFactory().CreateTypeInstance(environment, parameters.Arguments);
					exception = null;
					return true;
				}

				return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
			}

			#region Реализация интерфейса IDataUnitFactory

			/// <summary>
			/// None of these values are cached; every access reads the table row at partId and
			/// inPartIndex.
			/// </summary>
			public int DataUnitId
			{
				get { return provider.dataUnitTable.GetDataUnitIdValue(partId, inPartIndex); }
			}

			public int CatalogId
			{
				get { return provider.dataUnitTable.GetCatalogIdValue(partId, inPartIndex); }
			}

			public int DomainId
			{
				get { return provider.dataUnitTable.GetDomainIdValue(partId, inPartIndex); }
			}

			public string Name
			{
				get { return provider.dataUnitTable.GetNameValue(partId, inPartIndex); }
			}

			public int TypeId
			{
				get { return provider.dataUnitTable.GetTypeIdValue(partId, inPartIndex); }
			}

			/// <summary>
			/// Virtual so EntireDataUnitFactory can replace it with a method that throws.
			/// </summary>
			public virtual Type CreateCorrespondingType(bool reflectionOnly)
			{
				return GetTypeFactory().CreateCorrespondingType(reflectionOnly);
			}

			public virtual object CreateTypeInstance(IServiceProvider environment, object[] arguments)
			{
				return GetTypeFactory().CreateTypeInstance(environment, arguments);
			}

			/// <summary>
			/// Returns this same object, because the factory also implements IDataUnitDescriptor.
			/// </summary>
			public IDataUnitDescriptor CreateDescriptor()
			{
				return this;
			}

			#endregion

			#region Реализация интерфейса IDataUnitDescriptor

			string IDataUnitDescriptor.FullTypeName
			{
				get { return GetTypeFactory().TypeFullName; }
			}

			string IDataUnitDescriptor.AssemblyQualifiedTypeName
			{
				get { return GetTypeFactory().TypeAssemblyQualifiedName; }
			}

			void IDataUnitDescriptor.GetCatalogDomainNames(out string catalogName, out string domainName)
			{
				provider.InteractionBus.MetadataService.GetCatalogDomainNames(DomainId, out catalogName, out domainName);
			}

			#endregion

			/// <summary>
			/// Lookup happens on the first call and the result is kept for the factory's lifetime.
			/// A null result is not cached, so it is looked up again on each call.
			/// </summary>
			private TypeProvider.ITypeFactory GetTypeFactory()
			{
				if (typeFactory != null) return typeFactory;

				return typeFactory = provider.typeProvider.GetFactoryByTypeId(TypeId);
			}
		}

		// Used by the Entire search paths: it serves only the descriptor, and direct requests for
		// a type or an instance throw.
		private sealed class EntireDataUnitFactory : DataUnitFactory
		{
			private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(new Type[] { TypeOfIDataUnitDescriptor });

			public EntireDataUnitFactory(DataUnitProvider provider, int typeId) : base(provider, typeId) { }

			public EntireDataUnitFactory(DataUnitProvider provider, byte partId, int inPartIndex) : base(provider, partId, inPartIndex) { }

			public override ReadOnlyCollection<Type> CreatableTypes
			{
				get { return PrivateCreatableTypes; }
			}

			/// <summary>
			/// Unlike the base override, Type and Object requests are not served here; everything
			/// except the descriptor goes to TryToCreateBase.
			/// </summary>
			public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
			{
				if (typeToBuild == null) throw new ArgumentNullException("typeToBuild");
				if (parameters == null) throw new ArgumentNullException("parameters");

				if (typeToBuild == TypeOfIDataUnitDescriptor) {
					instance = this;
					exception = null;
					return true;
				}

				return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
			}

			/// <summary>
			/// Throws an ItemFactoryException carrying this item's address and the InvalidArguments
			/// code.
			/// </summary>
			public override Type CreateCorrespondingType(bool reflectionOnly)
			{
				throw new ItemFactoryException(GetAddress(), CoreTypeConstants.TypeOfObject, ItemFactoryErrorCode.InvalidArguments, "Создание заданного типа не поддерживается в среде полного каталога.");
			}

			public override object CreateTypeInstance(IServiceProvider environment, object[] arguments)
			{
				throw new ItemFactoryException(GetAddress(), CoreTypeConstants.TypeOfObject, ItemFactoryErrorCode.InvalidArguments, "Создание заданного типа не поддерживается в среде полного каталога.");
			}
		}
		#endregion

		#region Служебные члены

		// Each part present in the request adds one condition: catalog id, domain id, a name from
		// the item path, and one per Name filter.
		private bool TryCreateConditions(CatalogRequest request, CatalogSearchResult result, out IList<ColumnCondition> conditions)
		{
			if (request == null) throw new ArgumentNullException("request");

			conditions = new List<ColumnCondition>();

			if (request.HasCatalog) conditions.Add(dataUnitTable.CatalogIdColumn.CreateInCondition(new[] { request.Catalog.CatalogId }));
			if (request.HasDomain) conditions.Add(dataUnitTable.DomainIdColumn.CreateInCondition(new[] { request.Domain.DomainId }));

			if (request.HasItemPath) {
				string name, path, message;

				// SplitItemPath returns 1 or 2 for accepted paths; in both cases only the name is
				// checked and matched, and path is not used. Any other count throws
				// ArgumentException.
				switch (SplitItemPath(request.ItemPath, out name, out path)) {
					case 1:
						if (!CheckDataUnitName(name, out message)) throw new ArgumentException("Неверный формат пути [" + request.ItemPath + "] для элемента, соответствующего опубликованному типу: " + message);
						conditions.Add(dataUnitTable.NameColumn.CreateInCondition(new[] { name }));
						break;
					case 2:
						if (!CheckDataUnitName(name, out message)) throw new ArgumentException("Неверный формат пути [" + request.ItemPath + "] для элемента, соответствующего опубликованному типу: " + message);
						conditions.Add(dataUnitTable.NameColumn.CreateInCondition(new[] { name }));
						break;
					default:
						throw new ArgumentException("Неверный формат пути [" + request.ItemPath + "] для элемента, соответствующего опубликованному типу.");
				}
			}

			if (request.HasFilters) {
				for (int i = 0, len = request.Filters.Length; i < len; i++)
				{
					var filter = request.Filters[i];

					if (FilterNames.Name.Equals(filter.Key, StringComparison.OrdinalIgnoreCase))
					{
						// An invalid value is reported on the result, but its condition is still
						// added; the final result.Success check then stops the search.
						if (!CheckDataUnitName(filter.Value)) result.ReportUnsupportedFilterValueFormat(filter.Key, filter.Value);

						conditions.Add(dataUnitTable.NameColumn.CreateInCondition(new[] { filter.Value, }));
					}
					else result.ReportUnsupportedFilterName(filter.Key);
				}
			}

			// Returns result.Success, so any unsupported filter name or value reported above makes
			// the caller skip the search.
			return result.Success;
		}

		// Checks in order: not null, not empty, first character 'A' to 'Z', then ASCII letters,
		// char.IsDigit digits or '.'. The message describes the first rule broken, with the
		// failing position for later characters, and is null on success.
		private static bool CheckDataUnitName(string name, out string message)
		{
			if (name == null) {
				message = "Не задано имя опубликованного типа. Имя опубликованного типа должно быть непустым и состоять из латинских букв и цифр и начинаться с заглавной латинской буквы.";
				return false;
			}

			var length = name.Length;

			if (length < 1) {
				message = "Задано пустое имя опубликованного типа. Имя опубликованного типа должно быть непустым и состоять из латинских букв и цифр и начинаться с заглавной латинской буквы.";
				return false;
			}

			var ch = name[0];

			if (ch < 'A' || ch > 'Z') {
				message = "Задано некорректное значение имени опубликованного типа [" + name + "]: заданное значение начинается с символа '" + ch + "', не являющегося заглавной латинской буквой. Имя опубликованного типа должно быть непустым и состоять из латинских букв и цифр и начинаться с заглавной латинской буквы.";
				return false;
			}

			for (int i = 1; i < length; i++) {
				ch = name[i];
				if (!((ch >= 'a' && ch <= 'z') || (ch >= 'A' && ch <= 'Z') || char.IsDigit(ch) || ch == '.')) {
					message = "Задано некорректное значение имени опубликованного типа [" + name + "]: заданное значение содержит символ '" + ch + "' в позиции [" + i + "], не являющийся латинской буквой или цифрой. Имя опубликованного типа должно быть непустым и состоять из латинских букв и цифр и начинаться с заглавной латинской буквы.";
					return false;
				}
			}

			message = null;
			return true;
		}

		// Same rules as the overload above, but without a message; used to check filter values.
		private static bool CheckDataUnitName(string name)
		{
			if (string.IsNullOrEmpty(name)) return false;

			var ch = name[0];

			if (ch < 'A' || ch > 'Z') return false;

			var length = name.Length;

			for (int i = 1; i < length; i++) {
				ch = name[i];
				if (!((ch >= 'a' && ch <= 'z') || (ch >= 'A' && ch <= 'Z') || char.IsDigit(ch) || ch == '.')) return false;
			}

			return true;
		}

		// Null and empty input fail before parsing. Version.TryParse then needs at least two
		// parts, so "1.2" passes while "1" fails.
		private static bool CheckDataUnitVersion(string stringVersion, out Version version, out string errorMessage)
		{
			if (stringVersion == null) {
				version = null;
				errorMessage = "Не задано значение версии опубликованного типа. Объявление опубликованного типа должно быть сопровождено указанием версии.";
				return false;
			}

			var length = stringVersion.Length;

			if (length < 1) {
				version = null;
				errorMessage = "Задано пустое значение версии опубликованного типа. Объявление опубликованного типа должно быть сопровождено указанием версии.";
				return false;
			}

			if (!Version.TryParse(stringVersion, out version)) {
				errorMessage = "Задано некорректное значение версии опубликованного типа [" + stringVersion + "]. Объявление опубликованного типа должно быть сопровождено указанием версии.";
				return false;
			}

			errorMessage = null;
			return true;
		}

		// Same checks as the overload above without the message; the parsed version is thrown
		// away.
		private static bool CheckDataUnitVersion(string stringVersion)
		{
			if (stringVersion == null) return false;

			var length = stringVersion.Length;

			if (length < 1) return false;

			Version version;
			return Version.TryParse(stringVersion, out version);
		}

		#endregion
	}
}
