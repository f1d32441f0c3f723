/*
 * Builds and serves a catalog index of user-interface units. A unit is a type in a catalog that
 * carries an attribute derived from UiUnitMarkerAttribute. During static indexation,
 * MakeIndexByCatalog first gathers marker classes tagged with
 * UiUnitMarkerAttributeDefinitionAttribute through DiscoverMarkerAttributes. It then lets each
 * marker instance fill a record, which becomes a UiUnitTable row with its properties packed into a
 * binary blob. StabilizeIndex reports rows duplicated under the table's unique key, and
 * ValidateIndex runs the base check, each marker's optional AfterMakeIndex hook and every index
 * validator over the kept records. Diagnostics from these hooks collect in one IndexationContext
 * and reach the validation scope in slices bounded by MessageCounts snapshots; at run time rows
 * are wrapped in UiUnitFactory or EntireUiUnitFactory objects.
 */
namespace LorreNor.Ux.Catalog
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.IO;
	using System.Linq;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Text;
	using LorreNor.Catalog;
	using LorreNor.Catalog.Providers;
	using LorreNor.PygmyDatabase;
	using LorreNor.Shared;
	using LorreNor.Validation;
	using self = LorreNor.Ux.Catalog.UiUnitProvider;

	/// <summary>
	/// Registers the provider for the UiUnits group and the UiUnit item type, with Type as base
	/// item type; the self alias lets the attribute arguments use the class's own constants.
	/// </summary>
	[CatalogProvider( Groups = new string[] { self.UiUnitGroupName }, ItemTypes = new string[] { self.UiUnitItemTypeName }, BaseItemTypes = new string[] { "Type" } )]
	[CatalogProviderPurpose( CatalogPurposeMask.AnyStorageFeatures )]
	public sealed class UiUnitProvider : CatalogProviderBase
	{
		// Read-only view of one index row: as UiUnitFactory implements it, every member reads a
		// column of UiUnitTable for that row on each access.
		public interface IUiUnitFactory : IItemFactory
		{
			int UnitId { get; }

			int CatalogId { get; }

			int DomainId { get; }

			int ItemTypeId { get; }

			string Name { get; }

			int Priority { get; }

			int TypeId { get; }
		}

		// Filter keys understood by TryCreateConditions; keys are compared ignoring case, and any
		// other key makes the whole request fail.
		public static class FilterNames
		{
			public const string Name = "Name";
		}

		// Group name placed in every address the factories build.
		public const string UiUnitGroupName = "UiUnits";

		// Name of the generic item type; a request for it matches units of every item type
		// declared by markers (see TryCreateConditions and GetFactory).
		public const string UiUnitItemTypeName = "UiUnit";

		// Names of the optional static hooks found by reflection; each pairs with a parameter-type
		// array in the static part, and a method with another signature is not found.
		private const string BeforeMakeIndexStaticMethodName = "BeforeMakeIndex";

		private const string AfterMakeIndexStaticMethodName = "AfterMakeIndex";

		private const string ValidateIndexStaticMethodName = "ValidateIndex";

		// Newly added in static indexation mode, otherwise opened from the database; every factory
		// reads its row through this field.
		private UiUnitTable unitTable;

		// Supplies type factories both for finding marker and validator classes and for resolving
		// each unit's type.
		private TypeProvider typeProvider;

		// Created only in static indexation mode, so MakeIndexByCatalog, ValidateIndex and
		// MoveValidationMessages need that mode; it accumulates descriptors, records and messages
		// across every catalog this instance indexes.
		private IndexationContext indexationContext;

		private ICatalogMetadataService metadataService;

		// Generic UiUnit item type, compared by id in GetFactory, GetEntireFactory and
		// TryCreateConditions.
		private IItemTypeFactory uiUnitItemType;

		#region Event handlers

		// Must run before any other member, since it fills the fields that all of them
		// dereference.
		public override void Initialize( ICatalogInteractionBus interactionBus, IDatabase database )
		{
			base.Initialize( interactionBus, database );

			// Not checked for null because requires for correct working of this catalog provider:
			this.typeProvider = this.InteractionBus.GetProviderInstance<TypeProvider>();
			this.metadataService = interactionBus.MetadataService;
			this.uiUnitItemType = this.metadataService.GetItemType( self.UiUnitItemTypeName );

			// In static indexation a new table and a fresh indexation context are made; in any
			// other mode the existing table is opened and the context stays null.
			if( this.InteractionBus.WorkMode == CatalogWorkMode.StaticIndexation )
			{
				this.unitTable = database.AddNewTable<UiUnitTable>();
				this.indexationContext = new IndexationContext();
			}
			else
			{
				this.unitTable = database.GetTable<UiUnitTable>();
			}
		}

		// Indexes one catalog: discovers marker classes (except in full catalogs), then for each
		// known marker class finds this catalog's types carrying it, lets each marker instance
		// fill a record, checks the record and writes one table row per accepted marker instance.
		public override void MakeIndexByCatalog( ICatalogItemFactory catalog, IValidationScope validationScope )
		{
			string catalogName = catalog.CatalogName;

			// Marker classes are discovered only in catalogs whose purpose is not FullCatalog; a
			// full catalog is indexed only against descriptors gathered by earlier calls.
			if( catalog.CreateCatalogModelInfo().Purpose != CatalogPurpose.FullCatalog )
			{
				this.DiscoverMarkerAttributes( catalog, validationScope );
				// The test reads the scope's whole ErrorCounter rather than a before/after
				// difference, so any error already in the scope also skips this catalog.
				if( validationScope.ErrorCounter > 0 )
					// uncritical errors was found, do not participate in indexation of this catalog those marker attributes
					return;
			}

			// Descriptors gathered so far include those from earlier catalogs, so a marker class
			// defined in one catalog can index types in another.
			for( int i = 0; i < this.indexationContext.MarkerAttributes.Count; i++ )
			{
				MarkerAttributeDescriptor markerAttrDescriptor = this.indexationContext.MarkerAttributes[ i ];
				// The first declared item type name is the record's default; MakeIndex may set
				// another declared name.
				string markerItemType = markerAttrDescriptor.ItemTypeNames[ 0 ];

				foreach( var unitTypeFactory in this.typeProvider.GetFactoriesByCatalogAndCustomAttribute( catalog, markerAttrDescriptor.AttributeType ) )
				{
					string catalogName2, domainName;
					this.metadataService.GetCatalogDomainNames(
						unitTypeFactory.DomainId,
						out catalogName2,
						out domainName );

					// Failures inside the MakeIndex call are absorbed below, but anything thrown
					// elsewhere in this block reaches the outer catch, which logs and rethrows,
					// ending the indexing of this catalog.
					try
					{
						Type unitType = unitTypeFactory.CreateCorrespondingType( false );
						// Every UiUnitMarkerAttribute on the type is read, but only attributes of
						// exactly the type currently being processed are indexed on this pass.
						var unitAttrs = unitType.GetCustomAttributes( TypeOfUiUnitMarkerAttribute, false );
						// Asking for the base marker type returns derived markers too; a type with
						// none is skipped.
						if( unitAttrs.Length < 1 )
						{
							// type is not marked by marker attribute registered for indexation
							continue;
						}

						for( int j = 0; j < unitAttrs.Length; j++ )
						{
							UiUnitMarkerAttribute markerAttr = (UiUnitMarkerAttribute)unitAttrs[ j ];
							Type markerAttrType = markerAttr.GetType();
							// The comparison is exact, so a marker subclassed from this
							// descriptor's class is handled only on its own descriptor's pass.
							if( markerAttrType != markerAttrDescriptor.AttributeType )
								continue;

							var record = new UiUnitIndexationRecord( this.indexationContext, unitType, unitTypeFactory, markerAttrDescriptor.AttributeType )
							{
								UnitItemType = markerItemType
							};

							// Tells the marker which catalog is being indexed; the descriptor is
							// shared, so every call overwrites the value.
							markerAttrDescriptor.IndexedCatalogName = catalogName;
							// Snapshot taken before the hook, so MoveValidationMessages forwards
							// only messages this call adds and the unit-error test below can tell
							// whether this record gained any.
							var beforeCounts = new MessageCounts( this.indexationContext );
							try
							{
								markerAttr.MakeIndex( markerAttrDescriptor, this.indexationContext, record );
							}
							catch( Exception ex )
							{
								validationScope.AddErrorMessage(
									"Ошибка при индексации типа элемента польз.интерфейса ["
									+ unitType.FullName
									+ "] сборки ["
									+ unitType.Assembly.FullName
									+ "] домена ["
									+ domainName
									+ "] каталога ["
									+ catalogName2
									+ "], помеченного атрибутом ["
									+ markerAttrType.FullName + "] ("
									+ ex.Message
									+ ").",
									ex );
							}
							finally
							{
								// Runs even after an exception, so messages logged before the
								// failure still reach the scope.
								this.MoveValidationMessages( "Индексация элементов польз.интерфейса атрибутом [" + markerAttrType.FullName + "]", validationScope, beforeCounts );
							}

							// Only new per-unit errors block the row; general errors and warnings
							// do not. An exception from MakeIndex goes straight to the scope, not
							// to UnitErrors, so the checks below still decide whether the row is
							// written.
							if( beforeCounts.UnitErrorsCount < this.indexationContext.UnitErrors.Count )
								// do not index unit marked by the record with error(s)
								continue;
							// MakeIndex can opt the type out without reporting an error.
							if( record.SkipUnit )
								continue;

							string unitName = record.UnitName;
							// Blank or whitespace-only names are rejected; a valid name is stored
							// trimmed, so "  Main " becomes "Main".
							if( string.IsNullOrWhiteSpace( unitName ) )
							{
								validationScope.AddErrorMessage(
									"Ошибка при индексации типа элемента польз.интерфейса ["
									+ unitType.FullName
									+ "] сборки ["
									+ unitType.Assembly.FullName
									+ "] домена ["
									+ domainName
									+ "] каталога ["
									+ catalogName2
									+ "], помеченного атрибутом ["
									+ markerAttrType.FullName
									+ "]: в процессе индексации не было задано имя элемента каталога для данного типа. Вероятная причина: ошибка в реализации атрибута ["
									+ markerAttrType.FullName
									+ "]." );
								continue;
							}
							unitName = unitName.Trim();

							string markedItemTypeName = record.UnitItemType;
							if( string.IsNullOrWhiteSpace( markedItemTypeName ) )
							{
								validationScope.AddErrorMessage(
									"Ошибка при индексации типа элемента польз.интерфейса ["
									+ unitType.FullName
									+ "] сборки ["
									+ unitType.Assembly.FullName
									+ "] домена ["
									+ domainName
									+ "] каталога ["
									+ catalogName2
									+ "], помеченного атрибутом ["
									+ markerAttrType.FullName
									+ "]: в процессе индексации не был задан тип элемента каталога для данного типа. Вероятная причина: ошибка в реализации атрибута ["
									+ markerAttrType.FullName
									+ "]." );
								continue;
							}

							int markedItemTypeId;
							// The item type must be one declared on the marker's definition
							// attribute, matched ignoring case; its id is the one registered
							// during discovery.
							if( !markerAttrDescriptor.TryGetItemTypeId( markedItemTypeName, out markedItemTypeId ) )
							{
								validationScope.AddErrorMessage(
									"Ошибка при индексации типа элемента польз.интерфейса ["
									+ unitType.FullName
									+ "] сборки ["
									+ unitType.Assembly.FullName
									+ "] домена ["
									+ domainName
									+ "] каталога ["
									+ catalogName2
									+ "], помеченного атрибутом ["
									+ markerAttrType.FullName
									+ "]: в процессе индексации был задан тип элемента каталога с именем ["
									+ markedItemTypeName
									+ "], не заявленный в атрибуте ["
									+ TypeOfUiUnitMarkerAttributeDefinitionAttribute.Name
									+ "] атрибута ["
									+ markerAttrType.FullName
									+ "]. Вероятная причина: ошибка в реализации атрибута ["
									+ markerAttrType.FullName
									+ "]." );
								continue;
							}

							// Properties are packed as an int count followed, per property, by the
							// key, a presence byte (0 for a null value, 1 otherwise) and, when
							// present, the value as a length-prefixed string;
							// DeserializeAttributes reads this layout back, so both sides must
							// change together.
							UiUnitProperty[] properties = record.UnitProperties;
							BinaryBlob propertiesBinaryData;
							// Null and empty arrays both become the null blob, which
							// DeserializeAttributes turns into the shared empty array.
							if( properties == null || properties.Length < 1 )
							{
								propertiesBinaryData = BuildUpBinaryBlob.CreateNullBlob();
							}
							else
							{
								// For properties (3, "ab") and (5, null) the stream holds count 2,
								// then key 3, tag 1, "ab", then key 5, tag 0.
								using( MemoryStream dataMemoryStream = new MemoryStream() )
								{
									using( BinaryWriter writer = new BinaryWriter( dataMemoryStream ) )
									{
										int propertiesCount = properties.Length;
										writer.Write( propertiesCount );
										for( int k = 0; k < propertiesCount; k++ )
										{
											var prop = properties[ k ];
											writer.Write( prop.Key );
											if( prop.Value == null )
											{
												writer.Write( (byte)0 );
											}
											else
											{
												writer.Write( (byte)1 );
												writer.Write( prop.Value );
											}
										}
										// Flushed before ToArray so every buffered byte is in the
										// memory stream.
										writer.Flush();
										propertiesBinaryData = BuildUpBinaryBlob.CreateDataBlob( dataMemoryStream.ToArray() );
									}
								}
							}
							var indexItem = new UiUnitTableItem()
							{
								ItemTypeId = markedItemTypeId,
								CatalogId = unitTypeFactory.CatalogId,
								DomainId = unitTypeFactory.DomainId,
								TypeId = unitTypeFactory.TypeId,
								Name = unitName,
								Priority = record.Priority,
								PropertiesBinary = propertiesBinaryData
							};
							// Row and record are added together, so IndexedRecords holds only
							// units that passed every check and got a row; ValidateIndex works
							// over that list.
							this.unitTable.AddRow( indexItem );
							this.indexationContext.IndexedRecords.Add( record );
						}
					}
					catch( Exception ex )
					{
						// Unlike hook failures, an error here is both logged and rethrown as
						// InvalidOperationException, stopping the rest of this catalog.
						string message =
							"Ошибка при индексации типа элемента польз.интерфейса ["
							+ unitTypeFactory.TypeAssemblyQualifiedName
							+ "], расположенного в домене ["
							+ domainName
							+ "] каталога ["
							+ catalogName2
							+ "], помеченного атрибутом ["
							+ markerAttrDescriptor.AttributeType.FullName
							+ "].";
						validationScope.AddErrorMessage( message, ex );
						throw new InvalidOperationException( message, ex );
					}
				}
			}
		}

		// Collects marker classes declared in this catalog: each must derive from
		// UiUnitMarkerAttribute and declare item type names, which are registered as dynamic item
		// types. Its optional static BeforeMakeIndex then runs, and only classes that pass all
		// steps are added to the context's MarkerAttributes.
		private void DiscoverMarkerAttributes( ICatalogItemFactory catalog, IValidationScope validationScope )
		{
			foreach( var typeFactory in this.typeProvider.GetFactoriesByCatalogAndCustomAttribute( catalog, TypeOfUiUnitMarkerAttributeDefinitionAttribute ) )
			{
				try
				{
					Type type = typeFactory.CreateCorrespondingType( false );
					// Only the first definition attribute on the class is used.
					var definitionAttrs = type.GetCustomAttributes( TypeOfUiUnitMarkerAttributeDefinitionAttribute, false );
					if( definitionAttrs.Length < 1 )
						// type is not UI unit marker attribute, ignore
						continue;
					var definitionAttr = (UiUnitMarkerAttributeDefinitionAttribute)definitionAttrs[ 0 ];

					// The class must derive from UiUnitMarkerAttribute, because MakeIndexByCatalog
					// casts each found marker to it.
					if( !type.IsSubclassOf( TypeOfUiUnitMarkerAttribute ) )
					{
						string catalogName, domainName;
						this.InteractionBus.MetadataService.GetCatalogDomainNames(
							typeFactory.DomainId,
							out catalogName,
							out domainName );
						validationScope.AddErrorMessage(
							"Реализация атрибута ["
							+ type.AssemblyQualifiedName
							+ "], расположенная в домене ["
							+ domainName
							+ "] каталога ["
							+ catalogName
							+ "], помеченная атрибутом реализации атрибута элемента польз.интерфейса ["
							+ TypeOfUiUnitMarkerAttributeDefinitionAttribute.Name
							+ "], не наследует базовый класс атрибута элемента польз.интерфейса ["
							+ TypeOfUiUnitMarkerAttribute.FullName
							+ "]." );
						continue;
					}

					string[] itemTypeNames = definitionAttr.ItemTypeNames;
					int itemTypesCount;
					// Null or empty ItemTypeNames leaves nothing to register, so the class is
					// reported and dropped; otherwise the same test stores the length in
					// itemTypesCount.
					if( itemTypeNames == null || ( itemTypesCount = itemTypeNames.Length ) < 1 )
					{
						string catalogName, domainName;
						this.InteractionBus.MetadataService.GetCatalogDomainNames(
							typeFactory.DomainId,
							out catalogName,
							out domainName );
						validationScope.AddErrorMessage(
							"Реализация атрибута ["
							+ type.AssemblyQualifiedName
							+ "], расположенная в домене ["
							+ domainName
							+ "] каталога ["
							+ catalogName
							+ "], помеченная атрибутом реализации атрибута элемента польз.интерфейса ["
							+ TypeOfUiUnitMarkerAttributeDefinitionAttribute.Name
							+ "], не содержит ни одного имени типа элемента каталога, задаваемых в атрибуте ["
							+ TypeOfUiUnitMarkerAttributeDefinitionAttribute.Name
							+ "]." );
						continue;
					}

					var markerDescriptor = new MarkerAttributeDescriptor( type, itemTypeNames );

					for( int j = 0; j < itemTypesCount; j++ )
					{
						string itemTypeName = itemTypeNames[ j ];

						try
						{
							// Each declared name is registered as a dynamic item type owned by
							// this provider, and its id is stored at the same index; a failed
							// registration is reported, the loop goes on and that slot keeps id 0.
							IItemTypeFactory itemTypeFactory = this.InteractionBus.CreateDynamicItemType( this, itemTypeName );
							markerDescriptor.ItemTypeIds[ j ] = itemTypeFactory.ItemTypeId;
						}
						catch( Exception ex )
						{
							string catalogName, domainName;
							this.InteractionBus.MetadataService.GetCatalogDomainNames(
								typeFactory.DomainId,
								out catalogName,
								out domainName );
							validationScope.AddErrorMessage(
								"Реализация атрибута ["
								+ type.AssemblyQualifiedName
								+ "], расположенная в домене ["
								+ domainName
								+ "] каталога ["
								+ catalogName
								+ "], помеченная атрибутом реализации атрибута элемента ["
								+ TypeOfUiUnitMarkerAttributeDefinitionAttribute.Name
								+ "], содержит декларацию имени типа элемента ["
								+ itemTypeName
								+ "], регистрация которого завершилась ошибкой. Вероятная причина: пересечение имени типа элемента с другим атрибутом или провайдером каталога.",
								ex );
						}
					}

					// call the 'BeforeMakeIndex' for marker attributes
					var markerBeforeStartMethod = type.GetMethod( self.BeforeMakeIndexStaticMethodName, BindingFlags.FlattenHierarchy | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, self.BeforeMakeIndexStaticMethodParameterTypes, null );
					// BeforeMakeIndex is optional and is looked up as a static method, public or
					// not, inherited ones included, taking
					// (UiUnitMarkerAttributeIndexationContext, IUiUnitIndexationLog).
					if( markerBeforeStartMethod != null )
					{
						var beforeCounts = new MessageCounts( this.indexationContext );
						try
						{
							// Called with the new descriptor and the shared context, which the
							// hook can log to.
							markerBeforeStartMethod.Invoke( null, new object[] { markerDescriptor, this.indexationContext } );
						}
						catch( Exception ex )
						{
							validationScope.AddErrorMessage(
								"Ошибка инициализации процесса индексации маркерным атрибутом элементов польз.интерфейса ["
								+ type.FullName
								+ "] ("
								+ ex.Message
								+ "). Вероятная причина: ошибка в реализации метода ["
								+ self.BeforeMakeIndexStaticMethodName
								+ "] атрибута.",
								ex );
							// The finally block still runs on continue, so messages logged before
							// the throw are forwarded; the descriptor is not kept.
							continue;
						}
						finally
						{
							this.MoveValidationMessages( "Инициализация процесса индексации элементов польз.интерфейса атрибутом [" + type.FullName + "]", validationScope, beforeCounts );
						}

						// Only general errors count here, since no unit records exist yet; any new
						// one drops the descriptor, so no type is indexed with this marker.
						if( beforeCounts.ErrorsCount < this.indexationContext.Errors.Count )
							// have error after discovery
							continue;
					}

					// Kept descriptors drive MakeIndexByCatalog for this and later catalogs and
					// the AfterMakeIndex pass in ValidateIndex.
					this.indexationContext.MarkerAttributes.Add( markerDescriptor );
				}
				catch( Exception ex )
				{
					string catalogName, domainName;
					this.metadataService.GetCatalogDomainNames(
						typeFactory.DomainId,
						out catalogName,
						out domainName );
					string message =
						"Ошибка при индексации маркерного атрибута элементов польз.интерфейса ["
						+ typeFactory.TypeAssemblyQualifiedName
						+ "], расположенного в домене ["
						+ domainName
						+ "] каталога ["
						+ catalogName
						+ "], помеченного атрибутом ["
						+ TypeOfUiUnitMarkerAttributeDefinitionAttribute.Name
						+ "].";
					validationScope.AddErrorMessage( message, ex );
					throw new InvalidOperationException( message, ex );
				}
			}
		}

		// Reports, as a single error message, rows that FindDuplicates finds under the UqKey index
		// in the active part; it returns true in every case and changes nothing in the table.
		public override bool StabilizeIndex( IList<IIndexationContext> contexts, IValidationScope validationScope )
		{
			byte partId;
			// Without an active part there is nothing to check.
			if( unitTable.TryGetActivePartId( out partId ) )
			{
				var duplicatesEnumerable = unitTable.FindDuplicates( partId, "UqKey" );
				var messageSB = new StringBuilder();
				int prevSource = -1;
				int markedElementCounter = 1;
				// A numbered header is written whenever StandardRowIndex changes, so duplicates of
				// one row share a header only if they arrive consecutively; pairs (4,9), (4,12),
				// (7,15) give header 1 for row 4 with two type lines and header 2 for row 7 with
				// one.
				foreach( var duplPack in duplicatesEnumerable )
				{
					if( prevSource != duplPack.StandardRowIndex )
					{
						prevSource = duplPack.StandardRowIndex;

						string elementName = unitTable.GetNameValue( duplPack.PartId, duplPack.StandardRowIndex );
						int domainId = unitTable.GetDomainIdValue( duplPack.PartId, duplPack.StandardRowIndex );
						string catalogName;
						string domainName;
						this.metadataService.GetCatalogDomainNames(
							domainId,
							out catalogName,
							out domainName
						);

						messageSB.Append( Environment.NewLine );
						messageSB.Append( markedElementCounter++ );
						messageSB.Append( ". дубликаты элемента с именем [" );
						messageSB.Append( elementName );
						messageSB.Append( "] в домене [" );
						messageSB.Append( domainName );
						messageSB.Append( "] каталога [" );
						messageSB.Append( catalogName );
						messageSB.Append( "]: " );
						messageSB.Append( Environment.NewLine );
					}

					// Type lines name only the duplicate rows; the standard row's own type is not
					// listed.
					int typeId = unitTable.GetTypeIdValue( duplPack.PartId, duplPack.DuplicateRowIndex );
					var unitTypeFactory = this.typeProvider.GetFactoryByTypeId( typeId );
					messageSB.Append( "  - тип [" );
					messageSB.Append( unitTypeFactory.TypeFullName );
					messageSB.Append( "] сборки [" );
					messageSB.Append( unitTypeFactory.TypeAssemblyName );
					messageSB.Append( "]; " );
					messageSB.Append( Environment.NewLine );
				}
				if( messageSB.Length > 0 )
				{
					messageSB.Append( Environment.NewLine );
					messageSB.Append( "Элементы пользовательского интерфейса должны иметь уникальные имена в рамках домена." );

					// The heading is inserted at the front after the body is built, so nothing is
					// reported when no duplicates were found.
					messageSB.Insert( 0, Environment.NewLine );
					messageSB.Insert( 0, "Обнаружены дубликаты элементов пользовательского интерфейса по имени в рамках доменов каталога: " );

					validationScope.AddErrorMessage( messageSB.ToString() );
				}
				return true;
			}
			return true;
		}

		// Runs three validation stages over the records kept during indexation: the base marker's
		// ValidateIndexBase, each kept marker class's optional AfterMakeIndex, and every type
		// marked with UiUnitIndexValidatorAttribute. Failures are logged and never stop the later
		// stages.
		public override void ValidateIndex( IList<IIndexationContext> contexts, IValidationScope validationScope )
		{
			// ReadOnlyCollection wraps the list rather than copying it, so hooks see the records
			// as they stand but cannot add or remove any.
			var indexedRecords = new ReadOnlyCollection<UiUnitRecord>( this.indexationContext.IndexedRecords );

			// ValidateIndex() by base UI unit marker attribute
			var beforeCounts = new MessageCounts( this.indexationContext );
			try
			{
				UiUnitMarkerAttribute.ValidateIndexBase( this.indexationContext, indexedRecords );
			}
			catch( Exception ex )
			{
				validationScope.AddErrorMessage(
					"Произошла ошибка при валидации индекса элементов пользовательского интерфейса при помощи метода [ValidateIndex] атрибута ["
					+ TypeOfUiUnitMarkerAttribute.FullName
					+ "] ("
					+ ex.Message
					+ "). Вероятная причина: ошибка в реализации атрибута ["
					+ TypeOfUiUnitMarkerAttribute.FullName
					+ "].",
					ex );
			}
			finally
			{
				this.MoveValidationMessages( "Валидация индекса элементов польз.интерфейса атрибутом [" + TypeOfUiUnitMarkerAttribute.FullName + "]", validationScope, beforeCounts );
			}

			// ValidateIndex() by other UI unit marker attributes
			int mAttrsCount = this.indexationContext.MarkerAttributes.Count;
			for( int i = 0; i < mAttrsCount; i++ )
			{
				MarkerAttributeDescriptor markerAttrDescriptor = this.indexationContext.MarkerAttributes[ i ];
				Type markerAttrType = markerAttrDescriptor.AttributeType;

				// AfterMakeIndex is optional: the two-parameter form is tried first, then the form
				// that also takes the record list; a marker class with neither is skipped.
				var markerAfterMakeIndexMethod = markerAttrType.GetMethod( self.AfterMakeIndexStaticMethodName, BindingFlags.FlattenHierarchy | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, self.AfterMakeIndexStaticMethodParameterTypes, null );
				object[] methodInvokationArgs;
				if( markerAfterMakeIndexMethod == null )
				{
					markerAfterMakeIndexMethod = markerAttrType.GetMethod(
						self.AfterMakeIndexStaticMethodName,
						BindingFlags.FlattenHierarchy | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static,
						null,
						self.AfterMakeIndexStaticMethodAltParameterTypes,
						null
					);
					if( markerAfterMakeIndexMethod != null )
					{
						methodInvokationArgs = new object[] { markerAttrDescriptor, this.indexationContext, indexedRecords };
					}
					else
						continue;
				}
				else
				{
					methodInvokationArgs = new object[] { markerAttrDescriptor, this.indexationContext };
				}

				// A fresh snapshot per hook keeps each marker's messages under its own procedure
				// label.
				beforeCounts = new MessageCounts( this.indexationContext );
				try
				{
					// The record list is passed only to the three-parameter form.
					markerAfterMakeIndexMethod.Invoke( null, methodInvokationArgs );
				}
				catch( Exception ex )
				{
					validationScope.AddErrorMessage(
						"Ошибка при завершении процесса индексации маркерным атрибутом элементов польз.интерфейса ["
						+ markerAttrType.FullName
						+ "] ("
						+ ex.Message
						+ "). Вероятная причина: ошибка в реализации метода ["
						+ self.AfterMakeIndexStaticMethodName
						+ "] атрибута.",
						ex );
				}
				finally
				{
					this.MoveValidationMessages( "Завершение индексации элементов польз.интерфейса атрибутом [" + markerAttrType.FullName + "]", validationScope, beforeCounts );
				}
			}

			// ValidateIndex by validators
			foreach( var validatorTypeFactory in this.typeProvider.GetFactoriesByCustomAttribute( TypeOfUiUnitIndexValidatorAttribute ) )
			{
				// Validators are found across all catalogs, not only the one indexed; each needs a
				// static ValidateIndex(IUiUnitIndexationLog, IList<UiUnitRecord>) and gets the
				// context and the read-only record list.
				try
				{
					Type validatorType = validatorTypeFactory.CreateCorrespondingType( false );
					var validatorMethod = validatorType.GetMethod(
						self.ValidateIndexStaticMethodName,
						BindingFlags.FlattenHierarchy | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static,
						null,
						self.ValidateIndexStaticMethodParameterTypes,
						null );

					// A validator type without that method is reported and skipped.
					if( validatorMethod == null )
					{
						validationScope.AddErrorMessage(
							"Тип валидатора индекса элементов польз.интерфейса ["
							+ validatorType.FullName + "] сборки ["
							+ validatorType.Assembly.FullName + "] домена [" + "] каталога ["
							+ "не содержит статического метода с именем ["
							+ self.ValidateIndexStaticMethodName
							+ "] и сигнатурой (["
							+ string.Join( "], [", self.ValidateIndexStaticMethodParameterTypes.Select( t => t.Name ) )
							+ "])." );
						continue;
					}

					beforeCounts = new MessageCounts( this.indexationContext );
					// No catch here: an exception reaches the outer catch after the finally has
					// forwarded the validator's messages, is logged with the validator's domain
					// and catalog, and the loop goes on to the next validator.
					try
					{
						validatorMethod.Invoke(
							null,
							new object[] { this.indexationContext, indexedRecords }
						);
					}
					finally
					{
						this.MoveValidationMessages( "Валидация индекса элементов польз.интерфейса валидатором [" + validatorType.FullName + "]", validationScope, beforeCounts );
					}
				}
				catch( Exception ex )
				{
					string catalogName, domainName;
					this.metadataService.GetCatalogDomainNames(
						validatorTypeFactory.DomainId,
						out catalogName,
						out domainName );
					string errorMessage =
						"Ошибка при выполнении валидации индекса элементов польз.интерфейса валидатором типа ["
						+ validatorTypeFactory.TypeAssemblyQualifiedName
						+ "], расположенным в домене ["
						+ domainName
						+ "] каталога ["
						+ catalogName
						+ "], помеченным атрибутом ["
						+ TypeOfUiUnitIndexValidatorAttribute.FullName
						+ "].";
					validationScope.AddErrorMessage( errorMessage, ex );
				}
			}
		}

		#endregion

		#region Search & Retrive

		// Adds one UiUnitFactory per table row matching the request; if conditions cannot be built
		// nothing is added and the reason stays in result.
		public override void Search( CatalogRequest request, CatalogSearchResult result )
		{
			if( request == null )
				throw new ArgumentNullException( "request" );
			if( result == null )
				throw new ArgumentNullException( "result" );

			IList<ColumnCondition> conditions;
			if( !this.TryCreateConditions( request, result, out conditions ) )
				return;

			// Factories are built from the cursor's part id and in-part index, so they read the
			// row's columns only when asked.
			result.AddFoundFactories(
				this.unitTable.GetRowCursorWhere( conditions )
					.Select( cursor => new UiUnitFactory(
						this,
						cursor.TableRowPartId,
						cursor.TableRowInPartIndex
					) )
			);
		}

		// Same as Search but wraps rows in EntireUiUnitFactory, which describes a unit without
		// creating instances of it.
		public override void SearchEntire( CatalogRequest request, CatalogSearchResult result )
		{
			if( request == null )
				throw new ArgumentNullException( "request" );
			if( result == null )
				throw new ArgumentNullException( "result" );

			IList<ColumnCondition> conditions;
			if( !this.TryCreateConditions( request, result, out conditions ) )
				return;

			result.AddFoundFactories(
				this.unitTable.GetRowCursorWhere( conditions )
					.Select( cursor => new EntireUiUnitFactory(
						this,
						cursor.TableRowPartId,
						cursor.TableRowInPartIndex
					) )
			);
		}

		#endregion

		#region Create factory

		// For the generic UiUnit item type any existing row id is accepted, and UiUnitFactory
		// throws ArgumentOutOfRangeException if the id has no row. For a specific item type the
		// row must exist and its stored item type id must equal the requested one; otherwise
		// ArgumentException names both types.
		public override IItemFactory GetFactory( IItemTypeFactory itemType, int elementId )
		{
			if( itemType.ItemTypeId == this.uiUnitItemType.ItemTypeId )
				return new UiUnitFactory( this, elementId );

			byte partId;
			int inPartIndex;
			if( !this.unitTable.TryGetTableRow( elementId, out partId, out inPartIndex ) )
				throw new ArgumentOutOfRangeException( "elementId" );
			int itemTypeId = this.unitTable.GetItemTypeIdValue( partId, inPartIndex );
			if( itemType.ItemTypeId != itemTypeId )
				throw new ArgumentException( "Заданный тип элемента каталога ["
					+ itemType.ItemTypeName + "] для элемента с идентификатором [" + elementId
					+ "] не совпадает с типом элемента ["
					+ this.metadataService.GetItemType( itemTypeId ).ItemTypeName
					+ "], соответствующим данному идентификатору.",
					"itemType" );

			return new UiUnitFactory( this, partId, inPartIndex );
		}

		// Mirrors GetFactory, returning EntireUiUnitFactory objects.
		public override IItemFactory GetEntireFactory( IItemTypeFactory itemType, int elementId )
		{
			if( itemType.ItemTypeId == this.uiUnitItemType.ItemTypeId )
				return new EntireUiUnitFactory( this, elementId );

			byte partId;
			int inPartIndex;
			if( !this.unitTable.TryGetTableRow( elementId, out partId, out inPartIndex ) )
				throw new ArgumentOutOfRangeException( "elementId" );
			int itemTypeId = this.unitTable.GetItemTypeIdValue( partId, inPartIndex );
			if( itemType.ItemTypeId != itemTypeId )
				throw new ArgumentException( "Заданный тип элемента каталога ["
					+ itemType.ItemTypeName + "] для элемента с идентификатором [" + elementId
					+ "] не совпадает с типом элемента ["
					+ this.metadataService.GetItemType( itemTypeId ).ItemTypeName
					+ "], соответствующим данному идентификатору.",
					"itemType" );

			return new EntireUiUnitFactory( this, partId, inPartIndex );
		}

		#endregion

		// Turns a catalog request into column conditions on UiUnitTable, one per part the request
		// specifies; an empty list means every row matches. Throws on a null request.
		public bool TryCreateConditions( CatalogRequest request, CatalogSearchResult result, out IList<ColumnCondition> conditions )
		{
			if( request == null )
				throw new ArgumentNullException( "request" );

			conditions = new List<ColumnCondition>( request.ConditionsCount );
			if( request.HasCatalog )
				conditions.Add( this.unitTable.CatalogIdColumn.CreateInCondition( request.Catalog.CatalogId ) );
			if( request.HasDomain )
				conditions.Add( this.unitTable.DomainIdColumn.CreateInCondition( request.Domain.DomainId ) );
			if( request.HasItemType )
			{
				// A request for the generic UiUnit type adds no item type condition, so it matches
				// rows of every declared item type.
				if( request.ItemType.ItemTypeId != this.uiUnitItemType.ItemTypeId )
					conditions.Add( this.unitTable.ItemTypeIdColumn.CreateInCondition( request.ItemType.ItemTypeId ) );
			}
			// The item path is matched against the unit name column.
			if( request.HasItemPath )
				conditions.Add( this.unitTable.NameColumn.CreateInCondition( request.ItemPath ) );
			if( request.HasFilters )
			{
				var requestFilters = request.Filters;
				int requestFiltersCount = requestFilters.Length;
				for( int i = 0; i < requestFiltersCount; i++ )
				{
					var filter = requestFilters[ i ];

					// Only the Name filter is known, matched ignoring case; the first unknown key
					// is reported and ends the build with false, leaving earlier conditions in the
					// list.
					if( string.Equals( filter.Key, self.FilterNames.Name, StringComparison.OrdinalIgnoreCase ) )
					{
						conditions.Add( this.unitTable.NameColumn.CreateInCondition( filter.Value ) );
					}
					else
					{
						result.ReportUnsupportedFilterName( filter.Key );
						return false;
					}
				}
			}
			// Otherwise the outcome follows result.Success, so a result already marked failed
			// still yields false.
			return result.Success;
		}

		public UiUnitProvider()
		{
		}

		#region Static part

		private static readonly Type TypeOfUiUnitMarkerAttribute = typeof( UiUnitMarkerAttribute );

		private static readonly Type TypeOfUiUnitMarkerAttributeDefinitionAttribute = typeof( UiUnitMarkerAttributeDefinitionAttribute );

		private static readonly Type TypeOfUiUnitIndexValidatorAttribute = typeof( UiUnitIndexValidatorAttribute );

		private static readonly Type TypeOfIUiUnitDescriptor = typeof( IUiUnitDescriptor );

		private static readonly UiUnitProperty[] ZeroLengthUnitProperties = new UiUnitProperty[ 0 ];

		// BeforeMakeIndex and AfterMakeIndex share this signature; the provider passes a
		// MarkerAttributeDescriptor and the IndexationContext for its two parameters.
		private static readonly Type[] BeforeMakeIndexStaticMethodParameterTypes = new Type[] { typeof( UiUnitMarkerAttributeIndexationContext ), typeof( IUiUnitIndexationLog ) };

		private static readonly Type[] AfterMakeIndexStaticMethodParameterTypes = new Type[] { typeof( UiUnitMarkerAttributeIndexationContext ), typeof( IUiUnitIndexationLog ) };

		// Alternative AfterMakeIndex form that also receives the read-only list of indexed
		// records.
		private static readonly Type[] AfterMakeIndexStaticMethodAltParameterTypes = new Type[] { typeof( UiUnitMarkerAttributeIndexationContext ), typeof( IUiUnitIndexationLog ), typeof( IList<UiUnitRecord> ) };

		// Signature every index validator's static ValidateIndex must match.
		private static readonly Type[] ValidateIndexStaticMethodParameterTypes = new Type[] { typeof( IUiUnitIndexationLog ), typeof( IList<UiUnitRecord> ) };

		// Shared sink for all hook diagnostics: the explicit IUiUnitIndexationLog methods fill the
		// general lists, while UiUnitIndexationRecord fills the Unit lists with messages tied to a
		// record. The lists are only ever appended to, which lets a MessageCounts snapshot mark
		// where new messages start.
		private sealed class IndexationContext : IUiUnitIndexationLog
		{
			void IUiUnitIndexationLog.AddErrorMessage( string message )
			{
				this.Errors.Add( message );
			}

			void IUiUnitIndexationLog.AddWarningMessage( string message )
			{
				this.Warnings.Add( message );
			}

			void IUiUnitIndexationLog.AddInfoMessage( string message )
			{
				this.Infos.Add( message );
			}

			public readonly List<UiUnitDiagnosticMessage> UnitErrors = new List<UiUnitDiagnosticMessage>( 8 );

			public readonly List<UiUnitDiagnosticMessage> UnitWarnings = new List<UiUnitDiagnosticMessage>( 8 );

			public readonly List<UiUnitDiagnosticMessage> UnitInfos = new List<UiUnitDiagnosticMessage>( 8 );

			public readonly List<string> Errors = new List<string>( 8 );

			public readonly List<string> Warnings = new List<string>( 8 );

			public readonly List<string> Infos = new List<string>( 8 );

			/// <summary>
			/// Descriptors kept by DiscoverMarkerAttributes; they persist across all catalogs
			/// indexed by this instance.
			/// </summary>
			public readonly List<MarkerAttributeDescriptor> MarkerAttributes = new List<MarkerAttributeDescriptor>( 16 );

			/// <summary>
			/// Records that produced a table row, in indexing order.
			/// </summary>
			public readonly List<UiUnitRecord> IndexedRecords = new List<UiUnitRecord>( 1024 );
		}

		// Snapshot of the six list lengths in an IndexationContext, taken before a hook runs so
		// that later code can find what the hook added.
		private sealed class MessageCounts
		{
			public readonly int UnitErrorsCount;

			public readonly int UnitWarningsCount;

			public readonly int UnitInfosCount;

			public readonly int ErrorsCount;

			public readonly int WarningsCount;

			public readonly int InfosCount;

			public MessageCounts( IndexationContext context )
			{
				this.UnitErrorsCount = context.UnitErrors.Count;
				this.UnitWarningsCount = context.UnitWarnings.Count;
				this.UnitInfosCount = context.UnitInfos.Count;
				this.ErrorsCount = context.Errors.Count;
				this.WarningsCount = context.Warnings.Count;
				this.InfosCount = context.Infos.Count;
			}
		}

		// Forwards, for each of the six lists, the entries from the snapshot count to the current
		// end into validationScope with the procedure label in front; with UnitErrorsCount 2 and
		// five unit errors, indices 2 to 4 are forwarded. Entries stay in the context, so later
		// snapshots start past them.
		private void MoveValidationMessages( string procedure, IValidationScope validationScope, MessageCounts beforeCounts )
		{
			// The domain name lookup is cached across all three unit loops and repeated only when
			// the domain id differs from the previous message's.
			int lastUnitDomainId = -1;
			string catalogName = null;
			string domainName = null;
			for( int i = beforeCounts.UnitErrorsCount; i < this.indexationContext.UnitErrors.Count; i++ )
			{
				var unitError = this.indexationContext.UnitErrors[ i ];
				var unitRecord = unitError.UnitRecord;
				int unitDomainId = unitRecord.UnitTypeFactory.DomainId;
				if( unitDomainId != lastUnitDomainId )
				{
					lastUnitDomainId = unitDomainId;
					this.metadataService.GetCatalogDomainNames(
						unitDomainId,
						out catalogName,
						out domainName
					);
				}
				validationScope.AddErrorMessage( procedure + " элемента польз.интерфейса, задаваемого типом [" + unitRecord.UnitType.FullName + "] сборки [" + unitRecord.UnitType.Assembly.FullName + "] домена [" + domainName + "] каталога [" + catalogName + "], помеченного атрибутом [" + unitRecord.MarkerAttributeType.FullName + "]: " + unitError.Text );
			}

			for( int i = beforeCounts.UnitWarningsCount; i < this.indexationContext.UnitWarnings.Count; i++ )
			{
				var unitWarning = this.indexationContext.UnitWarnings[ i ];
				var unitRecord = unitWarning.UnitRecord;
				int unitDomainId = unitRecord.UnitTypeFactory.DomainId;
				if( unitDomainId != lastUnitDomainId )
				{
					lastUnitDomainId = unitDomainId;
					this.metadataService.GetCatalogDomainNames(
						unitDomainId,
						out catalogName,
						out domainName
					);
				}
				validationScope.AddWarningMessage( procedure + " элемента польз.интерфейса, задаваемого типом [" + unitRecord.UnitType.FullName + "] сборки [" + unitRecord.UnitType.Assembly.FullName + "] домена [" + domainName + "] каталога [" + catalogName + "], помеченного атрибутом [" + unitRecord.MarkerAttributeType.FullName + "]: " + unitWarning.Text );
			}

			for( int i = beforeCounts.UnitInfosCount; i < this.indexationContext.UnitInfos.Count; i++ )
			{
				var unitInfo = this.indexationContext.UnitInfos[ i ];
				var unitRecord = unitInfo.UnitRecord;
				int unitDomainId = unitRecord.UnitTypeFactory.DomainId;
				if( unitDomainId != lastUnitDomainId )
				{
					lastUnitDomainId = unitDomainId;
					this.metadataService.GetCatalogDomainNames(
						unitDomainId,
						out catalogName,
						out domainName
					);
				}
				validationScope.AddInfoMessage( procedure + " элемента польз.интерфейса, задаваемого типом [" + unitRecord.UnitType.FullName + "] сборки [" + unitRecord.UnitType.Assembly.FullName + "] домена [" + domainName + "] каталога [" + catalogName + "], помеченного атрибутом [" + unitRecord.MarkerAttributeType.FullName + "]: " + unitInfo.Text );
			}

			// General messages carry no unit, so only the procedure label is added.
			for( int i = beforeCounts.ErrorsCount; i < this.indexationContext.Errors.Count; i++ )
			{
				string message = this.indexationContext.Errors[ i ];
				validationScope.AddErrorMessage( procedure + ": " + message );
			}

			for( int i = beforeCounts.WarningsCount; i < this.indexationContext.Warnings.Count; i++ )
			{
				string message = this.indexationContext.Warnings[ i ];
				validationScope.AddWarningMessage( procedure + ": " + message );
			}

			for( int i = beforeCounts.InfosCount; i < this.indexationContext.Infos.Count; i++ )
			{
				string message = this.indexationContext.Infos[ i ];
				validationScope.AddInfoMessage( procedure + ": " + message );
			}
		}

		// Per-marker class state passed to the static hooks and to MakeIndex: the attribute class,
		// its declared item type names and, at the same indexes, the ids registered for them.
		private sealed class MarkerAttributeDescriptor : UiUnitMarkerAttributeIndexationContext
		{
			public readonly Type AttributeType;

			public readonly string[] ItemTypeNames;

			public readonly int[] ItemTypeIds;

			private readonly int itemTypesCount;

			public MarkerAttributeDescriptor( Type attributeType, string[] itemTypeNames )
			{
				this.AttributeType = attributeType;
				this.ItemTypeNames = itemTypeNames;
				this.itemTypesCount = itemTypeNames.Length;
				this.ItemTypeIds = new int[ this.itemTypesCount ];
			}

			/// <summary>
			/// Linear search ignoring case; the first matching name wins, and a miss returns false
			/// with id 0.
			/// </summary>
			public bool TryGetItemTypeId( string itemTypeName, out int itemTypeId )
			{
				for( int i = 0; i < this.itemTypesCount; i++ )
				{
					var itn = this.ItemTypeNames[ i ];
					if( !itn.Equals( itemTypeName, StringComparison.OrdinalIgnoreCase ) )
						continue;

					itemTypeId = this.ItemTypeIds[ i ];
					return true;
				}

				itemTypeId = 0;
				return false;
			}
		}

		// Record given to MakeIndex and to validators; messages it receives are queued in the
		// shared context tagged with this record, so MoveValidationMessages can name the unit's
		// type, assembly, domain and catalog.
		private sealed class UiUnitIndexationRecord : UiUnitRecord
		{
			private readonly IndexationContext indexationContext;

			public readonly TypeProvider.ITypeFactory UnitTypeFactory;

			public UiUnitIndexationRecord( IndexationContext indexationContext, Type unitType, TypeProvider.ITypeFactory unitTypeFactory, Type markerAttributeType )
				: base( unitType, markerAttributeType )
			{
				this.indexationContext = indexationContext;
				this.UnitTypeFactory = unitTypeFactory;
			}

			public override void AddErrorMessage( string message )
			{
				this.indexationContext.UnitErrors.Add( new UiUnitDiagnosticMessage( this, message ) );
			}

			public override void AddWarningMessage( string message )
			{
				this.indexationContext.UnitWarnings.Add( new UiUnitDiagnosticMessage( this, message ) );
			}

			public override void AddInfoMessage( string message )
			{
				this.indexationContext.UnitInfos.Add( new UiUnitDiagnosticMessage( this, message ) );
			}
		}

		// Pairs a per-unit message with the record it concerns.
		private sealed class UiUnitDiagnosticMessage
		{
			public readonly UiUnitIndexationRecord UnitRecord;

			public readonly string Text;

			public UiUnitDiagnosticMessage( UiUnitIndexationRecord unitRecord, string text )
			{
				this.UnitRecord = unitRecord;
				this.Text = text;
			}
		}
		#endregion

		#region Factories

		// Factory over one table row identified by part id and in-part index; column values are
		// read from the table on every access, while the unit's type factory and item type name
		// are looked up once and cached.
		private class UiUnitFactory : ItemFactoryBase, IUiUnitFactory, IUiUnitDescriptor
		{
			/// <summary>
			/// Type yields the unit's type, IUiUnitDescriptor yields the factory itself, and Object
			/// stands for an instance of the unit type.
			/// </summary>
			private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(
				new Type[] {
					CoreTypeConstants.TypeOfType,
					TypeOfIUiUnitDescriptor,
					CoreTypeConstants.TypeOfObject
				} );

			private readonly UiUnitProvider provider;

			private readonly byte partId;

			private readonly int inPartIndex;

			private string itemTypeName;

			private TypeProvider.ITypeFactory unitTypeFactory;

			/// <summary>
			/// Looks the row up by unit id and throws ArgumentOutOfRangeException when there is
			/// none.
			/// </summary>
			public UiUnitFactory( UiUnitProvider provider, int unitId )
			{
				this.provider = provider;
				if( !this.provider.unitTable.TryGetTableRow( unitId, out this.partId, out this.inPartIndex ) )
					throw new ArgumentOutOfRangeException( "unitId" );
			}

			/// <summary>
			/// Takes a row position that is already known, such as one from a search cursor,
			/// without checking it.
			/// </summary>
			public UiUnitFactory( UiUnitProvider provider, byte partId, int inPartIndex )
			{
				this.provider = provider;
				this.partId = partId;
				this.inPartIndex = inPartIndex;
			}

			public override ReadOnlyCollection<Type> CreatableTypes { get { return UiUnitFactory.PrivateCreatableTypes; } }

			/// <summary>
			/// The address is built from the row's domain, the UiUnits group and the unit name.
			/// </summary>
			public override CatalogAddress GetAddress()
			{
				string catalogName;
				string domainName;

				this.provider.InteractionBus.MetadataService.GetCatalogDomainNames(
					this.DomainId,
					out catalogName,
					out domainName );

				return new CatalogAddress(
					CatalogAddressSchemas.ItemCatalog,
					catalogName,
					domainName,
					UiUnitProvider.UiUnitGroupName,
					this.Name );
			}

			public override string ItemType
			{
				get
				{
					return this.GetItemTypeName();
				}
			}

			/// <summary>
			/// IUiUnitDescriptor returns this factory. Type returns the unit's Type, resolved or
			/// not according to an optional argument read by TryGetArgumentIfAny with false as
			/// default. Any other requested type falls through to creating an instance of the unit
			/// type with the given arguments.
			/// </summary>
			public override bool TryCreate( Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception )
			{
				if( typeToBuild == null )
					throw new ArgumentNullException( "typeToBuild" );
				if( parameters == null )
					throw new ArgumentNullException( "parameters" );

				if( typeToBuild == UiUnitProvider.TypeOfIUiUnitDescriptor )
				{
					instance = this;
					exception = null;
					return true;
				}
				else if( typeToBuild == CoreTypeConstants.TypeOfType )
				{
					bool resolve;
					// A false result means the argument could not be read; its exception is passed
					// back with no instance.
					if( !this.TryGetArgumentIfAny( typeToBuild, parameters, false, out resolve, out exception ) )
					{
						instance = null;
						return false;
					}

					instance = this.GetUnitTypeFactory().CreateCorrespondingType( resolve );
					exception = null;
					return true;
				}
				else
				{
					// creating instances of unit type are supported
					instance = this.GetUnitTypeFactory().CreateTypeInstance(
						environment,
						parameters.Arguments );
					exception = null;
					return true;
				}
			}

			/// <summary>
			/// Each of these reads its column for this row straight from the table.
			/// </summary>
			public int UnitId { get { return this.provider.unitTable.GetUnitIdValue( this.partId, this.inPartIndex ); } }

			public int CatalogId { get { return this.provider.unitTable.GetCatalogIdValue( this.partId, this.inPartIndex ); } }

			public int DomainId { get { return this.provider.unitTable.GetDomainIdValue( this.partId, this.inPartIndex ); } }

			public int Priority { get { return this.provider.unitTable.GetPriorityValue( this.partId, this.inPartIndex ); } }

			public int ItemTypeId { get { return this.provider.unitTable.GetItemTypeIdValue( this.partId, this.inPartIndex ); } }

			public string Name { get { return this.provider.unitTable.GetNameValue( this.partId, this.inPartIndex ); } }

			public int TypeId { get { return this.provider.unitTable.GetTypeIdValue( this.partId, this.inPartIndex ); } }

			string IUiUnitDescriptor.UnitName { get { return this.provider.unitTable.GetNameValue( this.partId, this.inPartIndex ); } }

			/// <summary>
			/// Type names come from the cached type factory, not from the table.
			/// </summary>
			string IUiUnitDescriptor.UnitFullTypeName { get { return this.GetUnitTypeFactory().TypeFullName; } }

			string IUiUnitDescriptor.UnitAssemblyQualifiedName { get { return this.GetUnitTypeFactory().TypeAssemblyQualifiedName; } }

			Type IUiUnitDescriptor.GetUnitType()
			{
				return this.GetUnitTypeFactory().CreateCorrespondingType( false );
			}

			CatalogAddress IUiUnitDescriptor.GetUnitAddress()
			{
				string catalogName;
				string domainName;

				this.provider.InteractionBus.MetadataService.GetCatalogDomainNames(
					this.DomainId,
					out catalogName,
					out domainName );

				return new CatalogAddress(
					CatalogAddressSchemas.ItemCatalog,
					catalogName,
					domainName,
					UiUnitProvider.UiUnitGroupName,
					this.Name );
			}

			/// <summary>
			/// Properties are decoded from the blob on first request and stored as the row's
			/// runtime value in the table, so later calls from any factory over the same row reuse
			/// that list.
			/// </summary>
			IList<UiUnitProperty> IUiUnitDescriptor.GetUnitProperties()
			{
				var unitProperties = this.provider.unitTable.GetPropertiesRuntimeValue( this.partId, this.inPartIndex );
				if( unitProperties != null )
					return unitProperties;

				unitProperties = this.DeserializeAttributes();
				this.provider.unitTable.SetPropertiesRuntimeValue( this.partId, this.inPartIndex, unitProperties );
				return unitProperties;
			}

			/// <summary>
			/// Same dispatch as TryCreate, taking a raw argument array that is wrapped in
			/// CreationParameters for the Type case.
			/// </summary>
			public virtual bool TryCreateInstance( Type typeToBuild, IServiceProvider serviceProvider, object[] arguments, out object instance, out Exception exception )
			{
				if( typeToBuild == null )
					throw new ArgumentNullException( "typeToBuild" );
				if( arguments == null )
					throw new ArgumentNullException( "arguments" );

				if( typeToBuild == UiUnitProvider.TypeOfIUiUnitDescriptor )
				{
					instance = this;
					exception = null;
					return true;
				}
				else if( typeToBuild == CoreTypeConstants.TypeOfType )
				{
					bool resolve;
					if( !this.TryGetArgumentIfAny( typeToBuild, new CreationParameters( arguments ), false, out resolve, out exception ) )
					{
						instance = null;
						return false;
					}

					instance = this.GetUnitTypeFactory().CreateCorrespondingType( resolve );
					exception = null;
					return true;
				}
				else
				{
					// creating instances of unit type configured by factory
					instance = this.GetUnitTypeFactory().CreateTypeInstance(
						serviceProvider,
						arguments );
					exception = null;
					return true;
				}
			}

			/// <summary>
			/// Cached after the first lookup by the row's TypeId; a null result would be looked up
			/// again on the next call.
			/// </summary>
			private TypeProvider.ITypeFactory GetUnitTypeFactory()
			{
				if( this.unitTypeFactory != null )
					return this.unitTypeFactory;

				return this.unitTypeFactory = this.provider.typeProvider.GetFactoryByTypeId( this.TypeId );
			}

			/// <summary>
			/// Item type name is resolved once through the metadata service and cached.
			/// </summary>
			private string GetItemTypeName()
			{
				if( this.itemTypeName != null )
					return this.itemTypeName;

				IItemTypeFactory itemType = this.provider.metadataService.GetItemType( this.ItemTypeId );
				return this.itemTypeName = itemType.ItemTypeName;
			}

			/// <summary>
			/// Reads the layout written by MakeIndexByCatalog: count, then per property an Int32
			/// key, a tag byte and, when the tag is above zero, a string; a null or empty blob
			/// yields the shared empty array.
			/// </summary>
			private IList<UiUnitProperty> DeserializeAttributes()
			{
				BinaryBlob binaryBlog = this.provider.unitTable.GetPropertiesBinaryValue( this.partId, this.inPartIndex );
				if( binaryBlog.IsNullOrEmpty )
					return ZeroLengthUnitProperties;

				UiUnitProperty[] unitProperties;

				using( Stream stream = binaryBlog.OpenReader() )
				{
					using( BinaryReader reader = new BinaryReader( stream ) )
					{
						int unitPropertiesCount = reader.ReadInt32();
						unitProperties = new UiUnitProperty[ unitPropertiesCount ];
						for( int i = 0; i < unitPropertiesCount; i++ )
						{
							int propertyKey = reader.ReadInt32();
							byte tag = reader.ReadByte();
							string propertyValue = tag > 0 ? reader.ReadString() : null;
							unitProperties[ i ] = new UiUnitProperty( propertyKey, propertyValue );
						}
					}
				}
				// The decoded array is wrapped read-only, so callers cannot change the list stored
				// as the row's runtime value.
				return new ReadOnlyCollection<UiUnitProperty>( unitProperties );
			}
		}

		// Factory used by SearchEntire and GetEntireFactory: it lists only IUiUnitDescriptor as
		// creatable and refuses TryCreateInstance.
		private sealed class EntireUiUnitFactory : UiUnitFactory
		{
			private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(
				new Type[] {
					TypeOfIUiUnitDescriptor
				} );

			public EntireUiUnitFactory( UiUnitProvider provider, int unitId )
				: base( provider, unitId )
			{
			}

			public EntireUiUnitFactory( UiUnitProvider provider, byte partId, int inPartIndex )
				: base( provider, partId, inPartIndex )
			{
			}

			public override ReadOnlyCollection<Type> CreatableTypes { get { return EntireUiUnitFactory.PrivateCreatableTypes; } }

			public override bool TryCreate( Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception )
			{
				if( typeToBuild == null )
					throw new ArgumentNullException( "typeToBuild" );
				if( parameters == null )
					throw new ArgumentNullException( "parameters" );

				if( UiUnitProvider.TypeOfIUiUnitDescriptor == typeToBuild )
				{
					instance = this;
					exception = null;
					return true;
				}

				// Other requested types go to TryToCreateBase rather than to the unit-type
				// creation in UiUnitFactory.TryCreate.
				return this.TryToCreateBase( typeToBuild, environment, parameters, out instance, out exception );
			}

			public override bool TryCreateInstance( Type typeToBuild, IServiceProvider serviceProvider, object[] arguments, out object instance, out Exception exception )
			{
				// Always throws with EnvironmentMissing; GetAddress is called first to put the
				// unit's address in the exception.
				throw new ItemFactoryException(
					this.GetAddress(),
					typeToBuild,
					ItemFactoryErrorCode.EnvironmentMissing,
					"Создание экземпляров элементов пользовательского интерфейса не поддерживается в среде полного каталога."
				);
			}
		}
		#endregion
	}

}
