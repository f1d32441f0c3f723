/*
 * Indexes the catalog's types that carry PublishedTypeAttribute into a PublishedTypeTable and
 * serves them back as catalog items. During indexing, MakeIndexByCatalog takes each attributed
 * type from the TypeProvider and checks its base class, abstractness, constructor, name and
 * version, then writes one row per valid type. StabilizeIndex then either reports name+version
 * duplicates or sorts the active part. Search and SearchEntire turn a request into column
 * conditions and wrap each matching row in a factory addressed by part id and in-part index. Those
 * factories read their columns from the table on demand and hand type loading and instantiation to
 * the TypeProvider factory found by the row's TypeId. Initialize must run first, since the other
 * members use the table and type provider it sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Collections.ObjectModel;
using LorreNor.PygmyDatabase;
using LorreNor.Shared;
using LorreNor.GenericPlatform;
using LorreNor.Validation;

namespace LorreNor.Catalog.Providers
{
	/// <summary>
	/// Registers the provider for the PublishedTypes group and the PublishedType item type, derived
	/// from the Type item type; the group name is also the group segment of every address built in
	/// GetAddress.
	/// </summary>
	[CatalogProvider(
		Groups = new string[] { PublishedTypeProvider.PublishedTypesGroupName },
		ItemTypes = new string[] { PublishedTypeProvider.PublishedTypeItemTypeName },
		BaseItemTypes = new string[] { "Type" })]
	public sealed class PublishedTypeProvider : CatalogProviderBase
	{
		#region Конструкторы

		public PublishedTypeProvider()
		{

		}

		#endregion

		#region [Вспомогательный класс] PublishedTypeFactory : ItemFactoryBase, IPublishedTypeDescriptor, IPublishedTypeFactory

		// Catalog item over one table row, identified by the (partId, inPartIndex) pair. Each
		// column property reads the table again at that position, so values reflect whatever the
		// table holds there when read. The object is both the item factory and its own descriptor,
		// so CreateDescriptor and a descriptor request in TryCreate return this instance.
		private class PublishedTypeFactory : ItemFactoryBase,
			PublishedTypeProvider.IPublishedTypeFactory,
			LorreNor.GenericPlatform.Entities.IPublishedTypeDescriptor
		{
			#region Свойства

			private readonly PublishedTypeProvider provider;
			/// <summary>
			/// Row coordinates in publishedTypeTable; set once by a constructor and used by every
			/// column getter.
			/// </summary>
			private readonly byte partId;
			private readonly int inPartIndex;

			#endregion

			#region Реализация интерфейса IItemFactory

			/// <summary>
			/// Matches the three branches of TryCreate that do not fall back to TryToCreateBase;
			/// descendants of AbstractPublishingType are also handled there but are not listed.
			/// </summary>
			private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(
				new Type[] { TypeOfIPublishedTypeDescriptor, CoreTypeConstants.TypeOfType, CoreTypeConstants.TypeOfObject });

			public override ReadOnlyCollection<Type> CreatableTypes
			{
				get { return PrivateCreatableTypes; }
			}

			/// <summary>
			/// Builds an absolute address from the catalog and domain names, resolved from the
			/// row's DomainId through the metadata service, then the PublishedTypes group and the
			/// item path combined from Name and Version. TryCreateConditions splits these same two
			/// parts back out of a request path.
			/// </summary>
			public override CatalogAddress GetAddress()
			{
				string catalogName;
				string domainName;
				provider.InteractionBus.MetadataService.GetCatalogDomainNames(DomainId, out catalogName, out domainName);

				return new CatalogAddress(CatalogAddressSchemas.AbsolutePath,
					catalogName, domainName, PublishedTypesGroupName,
					CatalogProviderBase.CombineItemPath(Name, Version));
			}

			public override string ItemType
			{
				get { return PublishedTypeItemTypeName; }
			}

			/// <summary>
			/// Null arguments throw instead of returning false; requests for types not handled
			/// below go to TryToCreateBase.
			/// </summary>
			public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
			{
				if (typeToBuild == null) throw new ArgumentNullException("typeToBuild");
				if (parameters == null) throw new ArgumentNullException("parameters");

				if (typeToBuild == TypeOfIPublishedTypeDescriptor) { instance = this; exception = null; return true; }
				if (typeToBuild == CoreTypeConstants.TypeOfType)
				{
					bool useReflectionOnlyContext;
					// An optional bool argument selects the reflection-only context and defaults
					// to false; if it cannot be read, the method returns false with the exception
					// supplied by TryGetArgumentIfAny.
					if (!TryGetArgumentIfAny<bool>(typeToBuild, parameters, false, out useReflectionOnlyContext, out exception))
					{
						instance = null;
						return false;
					}
					instance = GetTypeFactory().CreateCorrespondingType(useReflectionOnlyContext);
					exception = null;
					return true;
				}
				if (typeToBuild == CoreTypeConstants.TypeOfObject || typeof(LorreNor.GenericPlatform.Entities.AbstractPublishingType).IsAssignableFrom(typeToBuild))
				{
					// Object and any type assignable to AbstractPublishingType are satisfied by creating an
					// instance of the indexed type itself; Arguments is cast to object[] and
					// passed on.
					instance = GetTypeFactory().CreateTypeInstance(environment, parameters.Arguments);
					exception = null;
					return true;
				}

				return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
			}

			#endregion

			#region Реализация интерфейса IPublishedTypeFactory

			/// <summary>
			/// Column getters go through the table with this row's coordinates and are not cached,
			/// unlike the parsed version and the type factory below.
			/// </summary>
			public int PublishedTypeId
			{
				get { return provider.publishedTypeTable.GetPublishedTypeIdValue(partId, inPartIndex); }
			}

			public int CatalogId
			{
				get { return provider.publishedTypeTable.GetCatalogIdValue(partId, inPartIndex); }
			}

			public int DomainId
			{
				get { return provider.publishedTypeTable.GetDomainIdValue(partId, inPartIndex); }
			}

			public string Name
			{
				get { return provider.publishedTypeTable.GetNameValue(partId, inPartIndex); }
			}

			public string Version
			{
				get { return provider.publishedTypeTable.GetVersionValue(partId, inPartIndex); }
			}

			public string DisplayName
			{
				get { return provider.publishedTypeTable.GetDisplayNameValue(partId, inPartIndex); }
			}

			public int BaseType
			{
				get { return provider.publishedTypeTable.GetBaseTypeValue(partId, inPartIndex); }
			}

			public int TypeId
			{
				get { return provider.publishedTypeTable.GetTypeIdValue(partId, inPartIndex); }
			}

			/// <summary>
			/// Virtual so EntirePublishedTypeFactory can replace creation with an exception; here
			/// it delegates to the cached TypeProvider factory.
			/// </summary>
			public virtual Type CreateCorrespondingType(bool reflectionOnly)
			{
				return GetTypeFactory().CreateCorrespondingType(reflectionOnly);
			}

			public virtual object CreateTypeInstance(IServiceProvider environment, object[] arguments)
			{
				return GetTypeFactory().CreateTypeInstance(environment, arguments);
			}

			#endregion

			#region Конструкторы

			/// <summary>
			/// Resolves the row through TryGetTableRow and throws ArgumentOutOfRangeException when
			/// none exists, so GetFactory with an unknown element id fails at construction rather
			/// than in a later getter.
			/// </summary>
			public PublishedTypeFactory(PublishedTypeProvider provider, int typeId)
			{
				this.provider = provider;
				if (!this.provider.publishedTypeTable.TryGetTableRow(typeId, out this.partId, out this.inPartIndex))
					throw new ArgumentOutOfRangeException("typeId");
			}

			/// <summary>
			/// Takes coordinates as given by a search cursor, without checking them.
			/// </summary>
			public PublishedTypeFactory(PublishedTypeProvider provider, byte partId, int inPartIndex)
			{
				this.provider = provider;
				this.partId = partId;
				this.inPartIndex = inPartIndex;
			}

			#endregion

			#region Реализация интерфейса IPublishedTypeDescriptor

			public LorreNor.GenericPlatform.Entities.IPublishedTypeDescriptor CreateDescriptor()
			{
				return this;
			}

			/// <summary>
			/// Parsed form of the Version column, filled on the first read through the descriptor
			/// interface.
			/// </summary>
			private System.Version version = null;

			/// <summary>
			/// System.Version.Parse throws if the stored string does not parse. Rows written by
			/// MakeIndexByCatalog hold typeVersion.ToString(), so they parse; for example "1.2.0"
			/// becomes Version 1.2.0 and is served from the cache afterwards.
			/// </summary>
			System.Version LorreNor.GenericPlatform.Entities.IPublishedTypeDescriptor.Version
			{
				get
				{
					if (version != null) return version;
					return version = System.Version.Parse(this.Version);
				}
			}

			/// <summary>
			/// Maps the stored integer back to the enum: 0 gives AbstractValueType and 1 gives
			/// Content, the only values MakeIndexByCatalog writes; any other value throws
			/// InvalidOperationException.
			/// </summary>
			LorreNor.GenericPlatform.Entities.PublishedTypeBaseType LorreNor.GenericPlatform.Entities.IPublishedTypeDescriptor.BaseType
			{
				get
				{
					switch (this.BaseType)
					{
						case PublishedTypeProvider.AbstractValueTypeBaseType: return LorreNor.GenericPlatform.Entities.PublishedTypeBaseType.AbstractValueType;
						case PublishedTypeProvider.ContentBaseType: return LorreNor.GenericPlatform.Entities.PublishedTypeBaseType.Content;
						default: throw new InvalidOperationException("Неизвестный базовый тип опубликованного типа. Вероятная причина: ошибка алгоритма индексации логического каталога.");
					}
				}
			}


			string LorreNor.GenericPlatform.Entities.IPublishedTypeDescriptor.FullTypeName
			{
				get { return GetTypeFactory().TypeFullName; }
			}

			string LorreNor.GenericPlatform.Entities.IPublishedTypeDescriptor.AssemblyQualifiedTypeName
			{
				get { return GetTypeFactory().TypeAssemblyQualifiedName; }
			}

			void LorreNor.GenericPlatform.Entities.IPublishedTypeDescriptor.GetCatalogDomainNames(out string catalogName, out string domainName)
			{
				provider.InteractionBus.MetadataService.GetCatalogDomainNames(DomainId, out catalogName, out domainName);
			}

			#endregion

			/// <summary>
			/// Resolved from the row's TypeId on first use and reused afterwards; there is no
			/// locking, so concurrent first calls may each perform the lookup.
			/// </summary>
			private TypeProvider.ITypeFactory typeFactory = null;

			private TypeProvider.ITypeFactory GetTypeFactory()
			{
				if (typeFactory != null) return typeFactory;
				return typeFactory = provider.typeProvider.GetFactoryByTypeId(this.TypeId);
			}
		}

		#endregion

		#region [Вспомогательный класс] EntirePublishedTypeFactory : PublishedTypeFactory

		// Variant returned by SearchEntire and GetEntireFactory. It exposes only the descriptor,
		// and both creation methods throw ItemFactoryException with RequestedTypeNotSupported;
		// names, version and address stay readable from the row.
		private sealed class EntirePublishedTypeFactory : PublishedTypeFactory
		{
			#region Реализация интерфейса IItemFactory

			private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(
				new Type[] { TypeOfIPublishedTypeDescriptor });

			public override ReadOnlyCollection<Type> CreatableTypes
			{
				get { return PrivateCreatableTypes; }
			}

			/// <summary>
			/// Unlike the base override, Type and Object requests are not handled here and go
			/// straight to TryToCreateBase.
			/// </summary>
			public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
			{
				if (typeToBuild == null) throw new ArgumentNullException("typeToBuild");
				if (parameters == null) throw new ArgumentNullException("parameters");

				if (typeToBuild == TypeOfIPublishedTypeDescriptor) { instance = this; exception = null; return true; }

				return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
			}

			#endregion

			#region Реализация интерфейса IPublishedTypeFactory

			/// <summary>
			/// GetAddress is evaluated before throwing, so the exception carries this item's
			/// address.
			/// </summary>
			public override Type CreateCorrespondingType(bool reflectionOnly)
			{
				throw new ItemFactoryException(GetAddress(), CoreTypeConstants.TypeOfObject, ItemFactoryErrorCode.RequestedTypeNotSupported, "Создание заданного типа не поддерживается в среде полного каталога.");
			}

			public override object CreateTypeInstance(IServiceProvider environment, object[] arguments)
			{
				throw new ItemFactoryException(GetAddress(), CoreTypeConstants.TypeOfObject, ItemFactoryErrorCode.RequestedTypeNotSupported, "Создание заданного типа не поддерживается в среде полного каталога.");
			}

			#endregion

			#region Конструкторы

			public EntirePublishedTypeFactory(PublishedTypeProvider provider, int typeId)
				: base(provider, typeId)
			{

			}

			public EntirePublishedTypeFactory(PublishedTypeProvider provider, byte partId, int inPartIndex)
				: base(provider, partId, inPartIndex)
			{

			}

			#endregion
		}

		#endregion

		#region Константы и статические поля

		// Used in the provider attribute and as the group segment of every item address.
		public const string PublishedTypesGroupName = "PublishedTypes";
		public const string PublishedTypeItemTypeName = "PublishedType";

		// Filter keys are matched case-insensitively in TryCreateConditions; any other key is
		// reported as unsupported.
		public static class FilterNames
		{
			public const string Name = "Name";
			public const string Version = "Version";
		}

		private static readonly Type TypeOfPublishedTypeAttribute = typeof(LorreNor.GenericPlatform.Entities.PublishedTypeAttribute);
		private static readonly Type TypeOfAbstractValueType = typeof(LorreNor.GenericPlatform.Entities.AbstractPublishingType);
		private static readonly Type TypeOfIPublishedTypeDescriptor = typeof(LorreNor.GenericPlatform.Entities.IPublishedTypeDescriptor);
		private static readonly Type TypeOfContent = typeof(LorreNor.GenericPlatform.Entities.Content);
		// An empty signature, so the constructor check in MakeIndexByCatalog requires a public
		// parameterless constructor and its error builder takes the "without parameters" branch.
		private static readonly Type[] ConstructorArgumentTypes = Type.EmptyTypes;

		// Values stored in the BaseType column and decoded by the descriptor's BaseType property.
		private const int AbstractValueTypeBaseType = 0;
		private const int ContentBaseType = 1;

		#endregion

		#region Основная логика работы провайдера

		private TypeProvider typeProvider;
		private PublishedTypeTable publishedTypeTable;

		// In StaticIndexation mode a new table is added for MakeIndexByCatalog to fill. In any
		// other mode the existing table is opened, so searches read what an earlier indexation
		// stored. The TypeProvider instance comes from the interaction bus.
		public override void Initialize(ICatalogInteractionBus interactionBus, IDatabase database)
		{
			base.Initialize(interactionBus, database);

			this.typeProvider = this.InteractionBus.GetProviderInstance<TypeProvider>();
			this.publishedTypeTable = (interactionBus.WorkMode == CatalogWorkMode.StaticIndexation) ?
				database.AddNewTable<PublishedTypeTable>() :
				database.GetTable<PublishedTypeTable>();
			return;
		}

		// Each candidate runs inside its own try block, so an exception for one type is logged
		// with its name and the loop goes on. A failed check adds a message and skips the type
		// without writing a row. The checks run in order, and only the first one that fails is
		// reported.
		public override void MakeIndexByCatalog(ICatalogItemFactory catalog, IValidationScope validationScope)
		{
			if (catalog == null) throw new ArgumentNullException("catalog");
			if (validationScope == null) throw new ArgumentNullException("validationScope");

			// ToArray materializes the factory list before the loop starts.
			TypeProvider.ITypeFactory[] typeFactories = this.typeProvider.GetFactoriesByCatalogAndCustomAttribute(catalog, TypeOfPublishedTypeAttribute).ToArray();
			foreach (TypeProvider.ITypeFactory typeFactory in typeFactories)
			{
				try
				{
					#region Получить атрибут типа и проверить в нем данные

					// Loads the type in the normal, non-reflection-only context. With inherit set
					// to false the attribute must be declared on the type itself, and only the
					// first instance is read.
					Type type = typeFactory.CreateCorrespondingType(false);
					object[] attrs = type.GetCustomAttributes(TypeOfPublishedTypeAttribute, false);
					if (attrs.Length < 1) { continue; }

					var attribute = (GenericPlatform.Entities.PublishedTypeAttribute)attrs[0];

					int baseType;
					// AbstractPublishingType is tested before Content; a type assignable to
					// neither is rejected with a message naming both base classes.
					if (TypeOfAbstractValueType.IsAssignableFrom(type)) baseType = PublishedTypeProvider.AbstractValueTypeBaseType;
					else if (TypeOfContent.IsAssignableFrom(type)) baseType = PublishedTypeProvider.ContentBaseType;
					else
					{
						string catalogName;
						string domainName;
						this.InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
						validationScope.AddErrorMessage("Тип [" + type.FullName + "] сборки [" + type.Assembly.FullName + "]" +
							" домена [" + domainName + "] каталога [" + catalogName + "]" +
							", помеченный атрибутом [" + TypeOfPublishedTypeAttribute.Name + "]" +
							" не наследован от одного базовых классов: [" + TypeOfAbstractValueType.FullName + "] или [" + TypeOfContent.FullName + "]." +
							" Опубликованные типы должны быть наследованы от одного из указанных базовых классов.");
						continue;
					}
					// Abstract types are rejected even when their base class is valid.
					if (type.IsAbstract)
					{
						string catalogName;
						string domainName;

						this.InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);

						validationScope.AddErrorMessage("Тип [" + type.FullName + "] сборки [" + type.Assembly.FullName + "]" +
							" домена [" + domainName + "] каталога [" + catalogName + "]" +
							", помеченный атрибутом [" + TypeOfPublishedTypeAttribute.Name + "] абстрактный (abstract)." +
							" Опубликованные типы не могут быть абстрактными типами.");
						continue;
					}

					// GetConstructor with a Type array finds only public instance constructors, so
					// a non-public parameterless constructor also fails this check.
					ConstructorInfo cinfo = type.GetConstructor(ConstructorArgumentTypes);
					if (cinfo == null)
					{
						string catalogName;
						string domainName;

						this.InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);

						StringBuilder sb = new StringBuilder("Тип [");
						sb.Append(type.FullName);
						sb.Append("] сборки [");
						sb.Append(type.Assembly.FullName);
						sb.Append("] домена [");
						sb.Append(domainName);
						sb.Append("] каталога [");
						sb.Append(catalogName);
						sb.Append("], помеченный атрибутом [");
						sb.Append(TypeOfPublishedTypeAttribute.Name);
						sb.Append("] не содержит публичного конструктора ");
						// With the current empty signature only the first branch runs. The other
						// branch appends each argument type name followed by ", " and trims the
						// final two characters, so Int32 and String would give ".ctor(Int32,
						// String)".
						int acount = ConstructorArgumentTypes.Length;
						if (acount < 1) sb.Append("без параметров. Опубликованные типы должны содержать публичный конструктор без параметров.");
						else
						{
							sb.Append("с сигнатурой .ctor(");
							for (int k = 0; k < acount; k++)
							{
								Type argType = ConstructorArgumentTypes[k];
								sb.Append(argType.Name);
								sb.Append(", ");
							}
							sb.Length = sb.Length - 2;
							sb.Append("). Опубликованные типы должны содержать публичный конструктор с заданной сигнатурой.");
						}
						validationScope.AddErrorMessage(sb.ToString());
						continue;
					}

					// Name and version come from the attribute and are checked by the same rules
					// that apply to request paths.
					string typeName = attribute.Name;
					string message;
					if (!CheckPublishedTypeName(typeName, out message))
					{
						string catalogName;
						string domainName;

						this.InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);

						validationScope.AddErrorMessage("Ошибка при проверке имени опубликованного типа [" + type.FullName + "]" +
							" сборки [" + type.Assembly.FullName + "]" +
							" домена [" + domainName + "]" +
							" каталога [" + catalogName + "], заданного в атрибуте [" + TypeOfPublishedTypeAttribute.Name + "]: " + message);
						continue;
					}

					string stringTypeVersion = attribute.Version;
					System.Version typeVersion;
					if (!CheckPublishedTypeVersion(stringTypeVersion,  out typeVersion, out message))
					{
						string catalogName;
						string domainName;

						this.InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);

						validationScope.AddErrorMessage("Ошибка при проверке версии опубликованного типа [" + type.FullName + "]" +
							" сборки [" + type.Assembly.FullName + "]" +
							" домена [" + domainName + "]" +
							" каталога [" + catalogName + "], заданной в атрибуте [" + TypeOfPublishedTypeAttribute.Name + "]: " + message);
						continue;
					}

					#endregion

					// The version is stored in normalized ToString form: an attribute value "1.02"
					// parses to 1.2 and is stored as "1.2". Name+version duplicates are not
					// checked here; StabilizeIndex finds them.
					this.publishedTypeTable.AddRow(new PublishedTypeTableItem()
					{
						CatalogId = typeFactory.CatalogId,
						DomainId = typeFactory.DomainId,
						TypeId = typeFactory.TypeId,
						Name = typeName,
						Version = typeVersion.ToString(),
						DisplayName = attribute.DisplayName,
						BaseType = baseType
					});
				}
				catch (Exception ex)
				{
					// Uses the factory's TypeFullName and TypeAssemblyName because the loaded type
					// variable is out of scope here and loading may be the step that failed; the
					// exception is attached to the message.
					string catalogName;
					string domainName;
					this.InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
					validationScope.AddErrorMessage("Ошибка при индексации опубликованного типа [" + typeFactory.TypeFullName + "]" +
						" сборки [" + typeFactory.TypeAssemblyName + "]" +
						" домена [" + domainName + "]" +
						" каталога [" + catalogName + "], помеченного атрибутом [" + TypeOfPublishedTypeAttribute.Name + "]" +
						" (" + ex.Message + ").", ex);
				}
			}
			return;
		}

		// Works only on the active part, and does nothing if there is none. Rows that are
		// duplicates under the UqKey key produce one error listing every clashing type; only when
		// there are none is the part sorted by PKey. Returns true in every case, so the outcome is
		// signalled only through validationScope.
		public override bool StabilizeIndex(System.Collections.Generic.IList<IIndexationContext> contexts, IValidationScope validationScope)
		{
			byte partId;
			if (this.publishedTypeTable.TryGetActivePartId(out partId))
			{
				IEnumerable<DuplicateRowInfo> duplis = this.publishedTypeTable.FindDuplicates(partId, "UqKey");

				// Отыскать дубликаты опубликованных типов с одинаковыми именем и версией
				StringBuilder message = new StringBuilder();
				bool duplicatesDetected = false;
				// A new numbered header starts whenever StandardRowIndex changes, so grouping
				// relies on the duplicates of one standard row arriving in sequence. For example,
				// rows 3 and 7 duplicating row 2 give one header naming row 2's name and version,
				// followed by one line each for the types of rows 3 and 7.
				int lastStdRowIndex = -1;
				int counter = 1;
				foreach (DuplicateRowInfo duplicateInfo in duplis)
				{
					duplicatesDetected = true;
					if (lastStdRowIndex != duplicateInfo.StandardRowIndex)
					{
						lastStdRowIndex = duplicateInfo.StandardRowIndex;

						string catalogName;
						string domainName;
						this.InteractionBus.MetadataService.GetCatalogDomainNames(this.publishedTypeTable.GetDomainIdValue(duplicateInfo.PartId, duplicateInfo.StandardRowIndex), out catalogName, out domainName);

						message.Append(Environment.NewLine);
						message.Append(counter++);
						message.Append(". опубликованный тип с именем [");
						message.Append(publishedTypeTable.GetNameValue(duplicateInfo.PartId, duplicateInfo.StandardRowIndex));
						message.Append("] и версией [");
						message.Append(publishedTypeTable.GetVersionValue(duplicateInfo.PartId, duplicateInfo.StandardRowIndex));
						message.Append("], принадлежащий домену [" + domainName + "]");
						message.Append(" каталога [");
						message.Append(catalogName);
						message.Append("], задается: ");
						message.Append(Environment.NewLine);
					}
					int dupTypeId = this.publishedTypeTable.GetTypeIdValue(duplicateInfo.PartId, duplicateInfo.DuplicateRowIndex);
					TypeProvider.ITypeFactory typeFactory = this.typeProvider.GetFactoryByTypeId(dupTypeId);
					message.Append("  - типом [");
					message.Append(typeFactory.TypeFullName);
					message.Append("] сборки [");
					message.Append(typeFactory.TypeAssemblyName);
					message.Append("]; ");
					message.Append(Environment.NewLine);
				}

				// The heading and two line breaks are inserted at the front after the loop,
				// because only then is it known whether any duplicates exist.
				if (duplicatesDetected)
				{
					message.Insert(0, Environment.NewLine);
					message.Insert(0, Environment.NewLine);
					message.Insert(0, "Обнаружены дубликаты опубликованных типов по набору имя + версия: ");
					validationScope.AddErrorMessage(message.ToString());
				}
				else
				{
					this.publishedTypeTable.SortActivePartByKey("PKey");
				}
			}
			return true;
		}

		#endregion

		#region Реализация интерфейса ICatalogProvider

		// If building the conditions fails, the method returns without adding factories;
		// TryCreateConditions has already reported into result. The LINQ query is deferred, so no
		// factory is built until the sequence is enumerated.
		public override void Search(CatalogRequest request, CatalogSearchResult result)
		{
			if (request == null) throw new ArgumentNullException("request");
			if (result == null) throw new ArgumentNullException("result");

			IList<ColumnCondition> conditions;
			if (!TryCreateConditions(request, result, out conditions)) return;

			result.AddFoundFactories(
				from cursor in this.publishedTypeTable.GetRowCursorWhere(conditions)
				select (IItemFactory)new PublishedTypeFactory(this, cursor.TableRowPartId, cursor.TableRowInPartIndex));
		}

		// itemType is not used. elementId goes to the row-lookup constructor, which throws
		// ArgumentOutOfRangeException for an unknown id.
		public override IItemFactory GetFactory(IItemTypeFactory itemType, int elementId)
		{
			return new PublishedTypeFactory(this, elementId);
		}

		// Filters exactly as Search does, but wraps each row in EntirePublishedTypeFactory, which
		// cannot load or instantiate the type.
		public override void SearchEntire(CatalogRequest request, CatalogSearchResult result)
		{
			if (request == null) throw new ArgumentNullException("request");
			if (result == null) throw new ArgumentNullException("result");

			IList<ColumnCondition> conditions;
			if (!TryCreateConditions(request, result, out conditions)) return;

			result.AddFoundFactories(
				from cursor in this.publishedTypeTable.GetRowCursorWhere(conditions)
				select (IItemFactory)new EntirePublishedTypeFactory(this, cursor.TableRowPartId, cursor.TableRowInPartIndex));
		}

		public override IItemFactory GetEntireFactory(IItemTypeFactory itemType, int elementId)
		{
			return new EntirePublishedTypeFactory(this, elementId);
		}

		#endregion

		#region Вспомогательные процедуры методов Search и SearchEntire

		// Conditions accumulate and are passed together to GetRowCursorWhere. A malformed item
		// path throws ArgumentException, while malformed or unknown filters are only reported into
		// result; the return value is result.Success.
		private bool TryCreateConditions(CatalogRequest request, CatalogSearchResult result, out IList<ColumnCondition> conditions)
		{
			if (request == null) throw new ArgumentNullException("request");
			conditions = new List<ColumnCondition>();

			if (request.HasCatalog) conditions.Add(publishedTypeTable.CatalogIdColumn.CreateInCondition(request.Catalog.CatalogId));
			if (request.HasDomain) conditions.Add(publishedTypeTable.DomainIdColumn.CreateInCondition(request.Domain.DomainId));
			if (request.HasItemPath)
			{
				string typeName;
				string typeVersion;
				string errorMessage;
				// A one-part path gives a name-only condition that matches every version, and a
				// two-part path adds a version condition; any other part count throws. The version
				// condition uses the request string as written, while indexed rows hold the
				// normalized ToString form.
				switch (CatalogProviderBase.SplitItemPath(request.ItemPath, out typeName, out typeVersion))
				{
					case 1:
						if (!CheckPublishedTypeName(typeName, out errorMessage)) throw new ArgumentException("Неверный формат пути [" + request.ItemPath + "] для элемента, соответствующего опубликованному типу: " + errorMessage);
						conditions.Add(publishedTypeTable.NameColumn.CreateInCondition(typeName));
						break;
					case 2:
						if (!CheckPublishedTypeName(typeName, out errorMessage)) throw new ArgumentException("Неверный формат пути [" + request.ItemPath + "] для элемента, соответствующего опубликованному типу: " + errorMessage);
						conditions.Add(publishedTypeTable.NameColumn.CreateInCondition(typeName));
						System.Version x;
						if (!CheckPublishedTypeVersion(typeVersion, out x, out errorMessage)) throw new ArgumentException("Неверный формат пути [" + request.ItemPath + "] для элемента, соответствующего опубликованному типу: " + errorMessage);
						conditions.Add(publishedTypeTable.VersionColumn.CreateInCondition(typeVersion));
						break;
					default:
						throw new ArgumentException("Неверный формат пути [" + request.ItemPath + "] для элемента, соответствующего опубликованному типу.");
				}
			}
			if (request.HasFilters)
			{
				for (int i = 0, l = request.Filters.Length; i < l; i++)
				{
					KeyValuePair<string, string> filter = request.Filters[i];
					// A value in a bad format is reported, but its condition is still added;
					// whether the search goes on depends on result.Success.
					if (FilterNames.Name.Equals(filter.Key, StringComparison.OrdinalIgnoreCase))
					{
						if (!CheckPublishedTypeName(filter.Value)) result.ReportUnsupportedFilterValueFormat(filter.Key, filter.Value);
						conditions.Add(publishedTypeTable.NameColumn.CreateInCondition(filter.Value));
					}
					else if (FilterNames.Version.Equals(filter.Key, StringComparison.OrdinalIgnoreCase))
					{
						if (!CheckPublishedTypeVersion(filter.Value)) result.ReportUnsupportedFilterValueFormat(filter.Key, filter.Value);
						conditions.Add(publishedTypeTable.VersionColumn.CreateInCondition(filter.Value));
					}
					else result.ReportUnsupportedFilterName(filter.Key);
				}
			}
			return result.Success;
		}

		#endregion

		#region Вспомогательные процедуры проверки имени и версии опубликованного типа

		// The first character must be A-Z; each later one must be an ASCII letter or a character
		// Char.IsDigit accepts, which includes non-ASCII decimal digits. For example, "Invoice2"
		// passes, "invoice" fails on its first character, and "Inv_oice" fails at position 3.
		private static bool CheckPublishedTypeName(string name, out string message)
		{
			if (name == null) { message = "Не задано имя опубликованного типа. Имя опубликованного типа должно быть непустым и состоять из латинских букв и цифр и начинаться с заглавной латинской буквы."; return false; }
			int length = name.Length;
			if (length < 1) { message = "Задано пустое имя опубликованного типа. Имя опубликованного типа должно быть непустым и состоять из латинских букв и цифр и начинаться с заглавной латинской буквы."; return false; }

			char c = name[0];
			if (c < 'A' || c > 'Z') { message = "Задано некорректное значение имени опубликованного типа [" + name + "]: заданное значение начинается с символа '" + c + "', не являющегося заглавной латинской буквой. Имя опубликованного типа должно быть непустым и состоять из латинских букв и цифр и начинаться с заглавной латинской буквы."; return false; }

			for (int i = 1; i < length; i++)
			{
				c = name[i];
				if ((c < 'a' || c > 'z') && (c < 'A' || c > 'Z') && !Char.IsDigit(c))
				{
					message = "Задано некорректное значение имени опубликованного типа [" + name + "]: заданное значение содержит символ '" + c + "' в позиции [" + i + "], не являющийся латинской буквой или цифрой. Имя опубликованного типа должно быть непустым и состоять из латинских букв и цифр и начинаться с заглавной латинской буквы.";
					return false;
				}
			}

			message = null;
			return true;
		}

		// Applies the same rules without building messages; used for filter values.
		private static bool CheckPublishedTypeName(string name)
		{
			if (String.IsNullOrEmpty(name)) return false;
			char c = name[0];
			if (c < 'A' || c > 'Z') return false;
			int length = name.Length;
			for (int i = 1; i < length; i++)
			{
				c = name[i];
				if ((c < 'a' || c > 'z') && (c < 'A' || c > 'Z') && !Char.IsDigit(c)) return false;
			}
			return true;
		}

		private static bool CheckPublishedTypeVersion(string stringVersion, out System.Version version, out string errorMessage)
		{
			if (stringVersion == null) { version = null; errorMessage = "Не задано значение версии опубликованного типа. Объявление опубликованного типа должно быть сопровождено указанием версии."; return false; }
			int length = stringVersion.Length;
			if (length < 1) { version = null; errorMessage = "Задано пустое значение версии опубликованного типа. Объявление опубликованного типа должно быть сопровождено указанием версии."; return false; }
			if (!System.Version.TryParse(stringVersion, out version)) { errorMessage = "Задано некорректное значение версии опубликованного типа [" + stringVersion + "]. Объявление опубликованного типа должно быть сопровождено указанием версии."; return false; }
			errorMessage = null;
			return true;
		}

		// Message-free form used for filter values; the parsed version is discarded.
		private static bool CheckPublishedTypeVersion(string stringVersion)
		{
			if (stringVersion == null) return false;
			int length = stringVersion.Length;
			if (length < 1) return false;
			System.Version version;
			if (!System.Version.TryParse(stringVersion, out version)) return false;
			return true;
		}

		#endregion

		#region [Вспомогательный интерфейс] IPublishedTypeFactory : IItemFactory

		// Contract of the items returned by this provider's searches. The properties mirror
		// PublishedTypeTable columns, and BaseType holds the raw integer that the descriptor
		// interface decodes.
		public interface IPublishedTypeFactory : IItemFactory
		{
			int	PublishedTypeId { get; }
			int	CatalogId { get; }
			int	DomainId { get; }
			string	Name { get; }
			string	Version { get; }
			string	DisplayName { get; }
			int	BaseType { get; }
			int	TypeId { get; }

			Type CreateCorrespondingType(bool reflectionOnly);

			object CreateTypeInstance(IServiceProvider environment, object[] arguments);

			LorreNor.GenericPlatform.Entities.IPublishedTypeDescriptor CreateDescriptor();
		}

		#endregion
	}
}
