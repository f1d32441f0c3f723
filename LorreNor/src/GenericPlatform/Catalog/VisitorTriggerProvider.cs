/*
 * Builds and queries a catalog index of visitor trigger types. During indexation it finds types
 * that carry VisitorTriggerAttribute, validates each one, and writes one table row per batch name.
 * Stabilization then reports rows that share the "PKey" key, and sorts the active part by that key
 * only when there are none. Searches turn request filters into column conditions, and each
 * matching row is wrapped in a factory that reads its fields from the same table by part id and
 * in-part index. Initialize must run before any other method, because it sets the type provider,
 * the table and the TypeId comparer that the rest of the code uses.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Text;

using LorreNor.Catalog;
using LorreNor.Catalog.Providers;
using LorreNor.GenericPlatform.Automation;
using LorreNor.PygmyDatabase;
using LorreNor.Shared;
using LorreNor.Validation;


namespace LorreNor.GenericPlatform.Catalog
{
	/// <summary>
	/// Провайдер каталога визитеров триггеров обобщённой платформы.
	/// </summary>
	[CatalogProvider(
		Groups = new[] { VisitorTriggerGroupName },
		ItemTypes = new[] { VisitorTriggerItemTypeName },
		BaseItemTypes = new[] { "Type" }
		)]
	[CatalogProviderPurpose(
			  CatalogPurposeMask.EntireToRuntime
			| CatalogPurposeMask.EntireToSite
			| CatalogPurposeMask.EntireToEditor
		)]
	public sealed class VisitorTriggerProvider : CatalogProviderBase
	{
		#region Константы

		/// <summary>
		/// Наименоваание группы каталогов типов.
		/// </summary>
		public const string VisitorTriggerGroupName = "VisitorTriggers";

		/// <summary>
		/// Наименоваание типа элемента при работе с каталогами типов.
		/// </summary>
		public const string VisitorTriggerItemTypeName = "VisitorTrigger";

		#endregion

		#region Приватные поля и константы

		// Type objects kept once and reused by the reflection checks, the error texts and the
		// lists of creatable types.
		private static readonly Type TypeOfVisitorTriggerAttribute = typeof(VisitorTriggerAttribute);
		// Base class that every indexed visitor type must derive from; this is checked with
		// IsAssignableFrom during indexation.
		private static readonly Type TypeOfVisitorTriggerBaseType = typeof(AbstractTrigger);
		private static readonly Type TypeOfIVisitorTriggerDescriptor = typeof(IVisitorTriggerDescriptor);

		/// <summary>
		/// Провайдер каталога типов.
		/// </summary>
		private TypeProvider typeProvider;

		/// <summary>
		/// Таблица данных визитеров триггеров.
		/// </summary>
		private VisitorTriggerTable visitorTriggerTable;

		/// <summary>
		/// Сравниватель идентификаторов типов.
		/// </summary>
		private TypeIdComparer typeIdComparer;

		#endregion

		#region Переопределённые / реализованные методы

		/// <inheritdoc/>
		public override void Initialize(ICatalogInteractionBus interactionBus, IDatabase database)
		{
			// Base initialization runs first, before this provider's own fields are set.
			base.Initialize(interactionBus, database);

			// The type provider serves two purposes: it lists the attributed types during
			// indexation, and it turns a stored TypeId back into a type factory for search
			// results.
			typeProvider = interactionBus.GetProviderInstance<TypeProvider>();

			// In static indexation mode a new table is added to the database; in every other mode
			// the table already stored there is opened, so rows must have been written by an
			// earlier indexation.
			if (interactionBus.WorkMode == CatalogWorkMode.StaticIndexation)
				visitorTriggerTable = database.AddNewTable<VisitorTriggerTable>();
			else
				visitorTriggerTable = database.GetTable<VisitorTriggerTable>();

			// The comparer reads TypeId values from the same table that the search cursors point
			// into.
			typeIdComparer = new TypeIdComparer(visitorTriggerTable);
		}

		/// <inheritdoc/>
		public override void MakeIndexByCatalog(ICatalogItemFactory catalog, IValidationScope validationScope)
		{
			// Each attributed type is handled inside its own try block, so a failing type only
			// adds an error message and indexing continues with the next one.
			foreach (var typeFactory in typeProvider.GetFactoriesByCatalogAndCustomAttribute(catalog, TypeOfVisitorTriggerAttribute))
			{
				try
				{
					// The false argument is the same flag that TryCreate passes as throwOnError.
					Type type = typeFactory.CreateCorrespondingType(false);
					// With inherit false, only an attribute declared directly on the type counts;
					// an attribute inherited from a base class is ignored.
					object[] attributesArray = type.GetCustomAttributes(TypeOfVisitorTriggerAttribute, inherit: false);

					// A type that has no directly declared attribute is skipped without any error
					// message.
					if (attributesArray.Length < 1)
						continue;

					var attribute = (VisitorTriggerAttribute)attributesArray[0];

					// The checks run in order: base class, generic definition, nesting, visitor
					// name, then batch list. The first failing check reports an error and moves on
					// to the next type, so a row is written only when every check passes.
					if (!TypeOfVisitorTriggerBaseType.IsAssignableFrom(type))
					{
						string catalogName, domainName;
						// Catalog and domain names are looked up only to build the error text, so
						// a valid type never pays for this lookup.
						InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
						validationScope.AddErrorMessage("Тип [" + type.FullName
							+ "] сборки [" + type.Assembly.FullName + "] домена [" + domainName
							+ "] каталога [" + catalogName
							+ "], помеченный атрибутом [" + TypeOfVisitorTriggerAttribute.Name
							+ "] не наследует от обязательного базового класса [" + TypeOfVisitorTriggerBaseType.FullName
							+ "]. Визитеры должны быть наследниками базового класса ["
							+ TypeOfVisitorTriggerBaseType.FullName + "].");
						continue;
					}

					// Open generic definitions such as Foo<T> are rejected, because the row stores
					// a single concrete TypeId.
					if (type.IsGenericTypeDefinition)
					{
						string catalogName, domainName;
						InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
						validationScope.AddErrorMessage("Тип [" + type.FullName
							+ "] сборки [" + type.Assembly.FullName + "] домена [" + domainName
							+ "] каталога [" + catalogName
							+ "], помеченный атрибутом [" + TypeOfVisitorTriggerAttribute.Name
							+ "] является определением Generic-типа. Определения Generic-типов не поддерживаются в качестве типов визитеров.");
						continue;
					}

					// Nested types are rejected as well, even when they pass every other check.
					if (type.IsNested)
					{
						string catalogName, domainName;
						InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
						validationScope.AddErrorMessage("Тип [" + type.FullName
							+ "] сборки [" + type.Assembly.FullName + "] домена [" + domainName
							+ "] каталога [" + catalogName
							+ "], помеченный атрибутом [" + TypeOfVisitorTriggerAttribute.Name
							+ "] является вложенным. Вложенные типы не поддерживаются в качестве типов визитеров.");
						continue;
					}

					// The attribute's Name wins over the type's own name. For example, class
					// OrderTrigger with no Name is indexed as "OrderTrigger", while a type named
					// Order_Trigger fails the name check at its underscore.
					string visitorName = attribute.Name ?? type.Name;

					if (!CheckVisitorName(visitorName, out string message))
					{
						string catalogName, domainName;
						InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
						validationScope.AddErrorMessage("Ошибка при проверке имени визитера для типа [" + type.FullName
							+ "] сборки [" + type.Assembly.FullName + "] домена [" + domainName
							+ "] каталога [" + catalogName + "], помеченного атрибутом ["
							+ TypeOfVisitorTriggerAttribute.Name + "]: " + message);
						continue;
					}


					// Batch lists the collections the trigger applies to; a null or empty array is
					// an error and the type is not indexed.
					string[] batchNames = attribute.Batch;

					if (batchNames == null || batchNames.Length == 0)
					{
						string catalogName, domainName;
						InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
						validationScope.AddErrorMessage("Ошибка при проверке имен коллекций визитера для типа [" + type.FullName
							+ "] сборки [" + type.Assembly.FullName + "] домена [" + domainName
							+ "] каталога [" + catalogName + "], помеченного атрибутом ["
							+ TypeOfVisitorTriggerAttribute.Name + "]: Не заданы коллекции, для которых применим данный триггер.");
						continue;
					}

					// A single pass finds duplicates and validates every batch name, so all
					// invalid names are reported rather than only the first. For example,
					// {"A","B","A"} leaves duplicatedBatchNames as {"A"}.
					var batchNamesSet = new HashSet<string>();
					var duplicatedBatchNames = new HashSet<string>();
					bool incorrectBatchName = false;
					foreach (string batchName in batchNames)
					{
						if (!batchNamesSet.Add(batchName))
							duplicatedBatchNames.Add(batchName);

						if (!CheckVisitorName(batchName, out message))
						{
							string catalogName, domainName;
							InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
							validationScope.AddErrorMessage("Ошибка при проверке имен коллекций визитера для типа [" + type.FullName
								+ "] сборки [" + type.Assembly.FullName + "] домена [" + domainName
								+ "] каталога [" + catalogName + "], помеченного атрибутом ["
								+ TypeOfVisitorTriggerAttribute.Name + "]: " + message);
							incorrectBatchName = true;
						}
					}

					// Duplicates are reported before invalid names are acted on, so one type can
					// produce both kinds of message, and either one prevents indexing.
					if (duplicatedBatchNames.Count > 0)
					{
						string catalogName, domainName;
						InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
						validationScope.AddErrorMessage("Ошибка при проверке имен коллекций визитера для типа [" + type.FullName
							+ "] сборки [" + type.Assembly.FullName + "] домена [" + domainName
							+ "] каталога [" + catalogName + "], помеченного атрибутом ["
							+ TypeOfVisitorTriggerAttribute.Name
							+ "]: Среди имен коллекций визитера обнаружены дубликаты: ["
							+ String.Join(", ", duplicatedBatchNames) + "]");
						continue;
					}

					if (incorrectBatchName)
						continue;

					// One row is written per batch name, each with the same Name and TypeId. For
					// example, Batch {"Orders","Invoices"} gives two rows, which is why TrySearch
					// removes duplicates by TypeId when there is no batch filter.
					foreach (string batchName in batchNames)
					{
						var item = new VisitorTriggerTableItem
						{
							CatalogId = typeFactory.CatalogId,
							DomainId = typeFactory.DomainId,
							Name = visitorName,
							TypeId = typeFactory.TypeId,
							BatchName = batchName
						};

						// Rows are added without any key check; clashes between types are found
						// later in StabilizeIndex.
						visitorTriggerTable.AddRow(item);
					}
				}
				catch (Exception ex)
				{
					// The error text here uses names from the type factory, because the exception
					// may have been thrown before a Type was obtained.
					string catalogName, domainName;
					InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
					validationScope.AddErrorMessage("Ошибка при индексации типа визитера ["
						+ typeFactory.TypeFullName + "] сборки [" + typeFactory.TypeAssemblyName
						+ "] домена [" + domainName + "] каталога [" + catalogName
						+ "], помеченного атрибутом [" + TypeOfVisitorTriggerAttribute.Name
						+ "] (" + ex.Message + ").", ex);
				}
			}
		}

		/// <inheritdoc/>
		public override bool StabilizeIndex(IList<IIndexationContext> contexts, IValidationScope validationScope)
		{
			// Without an active part nothing is checked, and the method still returns true.
			if (visitorTriggerTable.TryGetActivePartId(out byte partId))
			{
				// Each entry pairs a group's standard row with one of its duplicate rows. The
				// error text describes these as name duplicates within a catalog domain.
				IEnumerable<DuplicateRowInfo> duplicatedNameGroups
					= visitorTriggerTable.FindDuplicates(partId, "PKey");

				var stringBuilder = new StringBuilder();
				int lastDuplicatedNameIndex = -1;
				int duplicateGroupIndex = 1;
				foreach (var rowInfo in duplicatedNameGroups)
				{
					// A group header is written each time StandardRowIndex changes, so a group
					// comes out as one block only when its entries arrive next to each other.
					if (lastDuplicatedNameIndex != rowInfo.StandardRowIndex)
					{
						lastDuplicatedNameIndex = rowInfo.StandardRowIndex;

						string catalogName, domainName;
						InteractionBus.MetadataService.GetCatalogDomainNames(
							visitorTriggerTable.GetDomainIdValue(rowInfo.PartId, rowInfo.StandardRowIndex),
							out catalogName, out domainName
							);

						stringBuilder.Append(Environment.NewLine);
						// Groups are numbered from 1 in the order they are found.
						stringBuilder.Append(duplicateGroupIndex++);
						stringBuilder.Append(". дубликаты визитера c именем [");
						stringBuilder.Append(visitorTriggerTable.GetNameValue(rowInfo.PartId, rowInfo.StandardRowIndex));
						stringBuilder.Append("] домена [");
						stringBuilder.Append(domainName);
						stringBuilder.Append("] каталога [");
						stringBuilder.Append(catalogName);
						stringBuilder.Append("]: ");
						stringBuilder.Append(Environment.NewLine);
					}

					// Every duplicate row is listed by the full name and assembly of its type,
					// resolved from the stored TypeId.
					TypeProvider.ITypeFactory factoryForDuplicateRow = typeProvider.GetFactoryByTypeId(visitorTriggerTable.GetTypeIdValue(rowInfo.PartId, rowInfo.DuplicateRowIndex));
					stringBuilder.Append("  - тип [");
					stringBuilder.Append(factoryForDuplicateRow.TypeFullName);
					stringBuilder.Append("] сборки [");
					stringBuilder.Append(factoryForDuplicateRow.TypeAssemblyName);
					stringBuilder.Append("], ");
					stringBuilder.Append(Environment.NewLine);
				}

				// An empty builder means no duplicates were found.
				if (stringBuilder.Length > 0)
				{
					// This removes the trailing ", " plus one NewLine and ends the text with a
					// period. For example, "...], \r\n" becomes "...]." when NewLine is two
					// characters, since four characters are cut.
					stringBuilder.Length -= 2 + Environment.NewLine.Length;
					stringBuilder.Append('.');
					// The two inserts run in reverse order, so the final text begins with the
					// heading, followed by a newline and then the group list, which itself starts
					// with a newline.
					stringBuilder.Insert(0, Environment.NewLine);
					stringBuilder.Insert(0, "Обнаружены дубликаты визитеров по имени в рамках доменов каталога: ");
					validationScope.AddErrorMessage(stringBuilder.ToString());
				}
				else
				{
					// The active part is sorted by the key only when the key is unique.
					visitorTriggerTable.SortActivePartByKey("PKey");
				}
			}

			// The method always returns true; duplicate problems reach the caller only as messages
			// in validationScope.
			return true;
		}

		/// <inheritdoc/>
		public override void Search(CatalogRequest request, CatalogSearchResult result)
		{
			if (request == null)
				throw new ArgumentNullException("request");

			if (result == null)
				throw new ArgumentNullException("result");

			IEnumerable<ITableRowCursor> contractCursor;
			// On false, TrySearch has already written the problem into result, so nothing is
			// added.
			if (!TrySearch(request, result, out contractCursor))
				return;

			// Each matching row becomes a factory that holds only the row's part id and index; its
			// fields are read from the table when they are asked for.
			result.AddFoundFactories(  // LINQ
				from c in contractCursor
				select (IItemFactory) new VisitorTriggerFactory(this, c.TableRowPartId, c.TableRowInPartIndex)
				);
		}

		/// <inheritdoc/>
		public override IItemFactory GetFactory(IItemTypeFactory itemType, int elementId)
		{
			if (itemType == null)
				throw new ArgumentNullException("itemType");

			// The element id is resolved by the constructor through TryGetTableRow, which throws
			// ArgumentOutOfRangeException for an unknown id. itemType is only checked for null.
			return new VisitorTriggerFactory(this, elementId);
		}

		/// <inheritdoc/>
		public override void SearchEntire(CatalogRequest request, CatalogSearchResult result)
		{
			if (request == null)
				throw new ArgumentNullException("request");

			if (result == null)
				throw new ArgumentNullException("result");

			IEnumerable<ITableRowCursor> contractCursor;
			if (!TrySearch(request, result, out contractCursor))
				return;

			// This is the same search as Search, but the results are entire-catalog factories,
			// which refuse to create types or instances.
			result.AddFoundFactories(  // LINQ
				from c in contractCursor
				select (IItemFactory) new EntireVisitorTriggerFactory(this, c.TableRowPartId, c.TableRowInPartIndex)
				);
		}

		/// <inheritdoc/>
		public override IItemFactory GetEntireFactory(IItemTypeFactory itemType, int elementId)
		{
			if (itemType == null)
				throw new ArgumentNullException("itemType");

			return new EntireVisitorTriggerFactory(this, elementId);
		}

		#endregion

		#region Внутренние методы

		/// <summary>
		/// Выполняет поиск.
		/// </summary>
		/// <param name="request">Условия поиска.</param>
		/// <param name="result">Результат поиска.</param>
		/// <param name="contractCursor">Данные, удовлетворяющие условиям поиска.</param>
		/// <returns>
		/// <b>true</b>, если поиск выполнен; иначе, <b>false</b>, например, поиск вернул ошибку.
		/// </returns>
		private bool TrySearch(CatalogRequest request, CatalogSearchResult result, out IEnumerable<ITableRowCursor> contractCursor)
		{
			if (request == null)
				throw new ArgumentNullException("request");

			string visitorNameFilter = null;
			string batchNameFilter = null;

			if (request.HasFilters)
			{
				// Every filter key must equal Name or BatchName, ignoring case. Any other key, or
				// a value that breaks the name rule, stops the whole search with a report and a
				// null cursor. If a key appears twice, the later value replaces the earlier one.
				for (int length = request.Filters.Length, i = 0; i < length; i++)
				{
					KeyValuePair<string, string> filter = request.Filters[i];

					if (String.Equals(filter.Key, FilterNames.Name, StringComparison.OrdinalIgnoreCase))
					{
						// Filter values must follow the same rule as visitor names.
						if (!CheckVisitorName(filter.Value))
						{
							result.ReportUnsupportedFilterValueFormat(filter.Key, filter.Value);
							contractCursor = null;
							return false;
						}

						visitorNameFilter = filter.Value;
					}
					else if (String.Equals(filter.Key, FilterNames.BatchName, StringComparison.OrdinalIgnoreCase))
					{
						if (!CheckVisitorName(filter.Value))
						{
							result.ReportUnsupportedFilterValueFormat(filter.Key, filter.Value);
							contractCursor = null;
							return false;
						}

						batchNameFilter = filter.Value;
					}
					else
					{
						result.ReportUnsupportedFilterName(filter.Key);
						contractCursor = null;
						return false;
					}
				}
			}


			// ConditionsCount is used only as the initial capacity; each request part below adds
			// its own condition.
			var conditions = new List<ColumnCondition>(request.ConditionsCount);

			if (request.HasCatalog)
				conditions.Add(visitorTriggerTable.CatalogIdColumn.CreateInCondition(new[] { request.Catalog.CatalogId }));
			if (request.HasDomain)
				conditions.Add(visitorTriggerTable.DomainIdColumn.CreateInCondition(new[] { request.Domain.DomainId }));

			// Unlike a bad filter, a badly formatted ItemPath throws instead of being reported
			// through result. When both an ItemPath and a Name filter are given, two conditions on
			// the Name column are added.
			if (request.HasItemPath)
			{
				if (!CheckVisitorName(request.ItemPath))
					throw new ArgumentException("Неверный формат пути [" + request.ItemPath
						+ "] до элемента, соответствующего контракту веб-сервиса обобщенной платформы: "
						+ "имя контракта должно состоять только из латинских букв, цифр и начинаться с буквы.");

				conditions.Add(visitorTriggerTable.NameColumn.CreateInCondition(new[] { request.ItemPath }));
			}

			if (visitorNameFilter != null)
				conditions.Add(visitorTriggerTable.NameColumn.CreateInCondition(new[] { visitorNameFilter }));

			if (batchNameFilter != null)
				conditions.Add(visitorTriggerTable.BatchNameColumn.CreateInCondition(new[] { batchNameFilter }));

			IEnumerable<ITableRowCursor> cursor
				= visitorTriggerTable.GetRowCursorWhere(conditions);

			// Without a batch filter, a trigger with several batch rows would appear once per row,
			// so rows are reduced to the first one per TypeId. For example, the Orders and
			// Invoices rows of one type give a single result. With a batch filter, every matching
			// row is kept.
			contractCursor = batchNameFilter == null
				? cursor.Distinct(typeIdComparer)
				: cursor;

			return true;
		}

		/// <summary>
		/// Проверяет, имеет ли элемент корректное имя.
		/// </summary>
		/// <param name="name">
		/// Проверяемое значение.
		/// </param>
		/// <param name="message">
		/// Сообщение об ошибке.
		/// </param>
		/// <returns>
		/// <b>true</b>, если элемент имеет корректное имя; иначе <b>false</b>.
		/// </returns>
		public static bool CheckVisitorName(string name, out string message)
		{
			// Rule: the name is non-null and non-empty, starts with an ASCII Latin letter, and
			// continues with letters or digits. The message describes the first failure found.
			// "Trigger1" passes, "1Trigger" fails at its first character, and "My_Trigger" fails
			// at position 2.
			if (name == null)
			{
				message = "Не задано имя визитера. Имя визитера должно быть непустым и состоять из латинских букв и цифр и начинаться с латинской буквы.";
				return false;
			}

			int length = name.Length;
			if (length < 1)
			{
				message = "Задано пустое имя визитера. Имя визитера должно быть непустым и состоять из латинских букв и цифр и начинаться с латинской буквы.";
				return false;
			}

			// The range comparisons accept only ASCII a-z and A-Z, so Cyrillic or other non-Latin
			// letters are rejected.
			char chr = name[0];
			if ((chr < 'a' || chr > 'z') && (chr < 'A' || chr > 'Z'))
			{
				message = "Задано некорректное значение имени визитера [" + name + "]: "
					+ "заданное значение начинается с символа '" + chr
					+ "', не являющегося латинской буквой. Имя визитера должно быть непустым и "
					+ "состоять из латинских букв и цифр и начинаться с латинской буквы.";
				return false;
			}

			for (int i = 1; i < length; i++)
			{
				chr = name[i];
				// Char.IsDigit is true for any Unicode decimal digit, so after the first character
				// this accepts more digits than 0-9.
				if ((chr < 'a' || chr > 'z') && (chr < 'A' || chr > 'Z') && !Char.IsDigit(chr))
				{
					message = "Задано некорректное значение имени визитера [" + name + "]: "
						+ "заданное значение содержит символ '" + chr + "' в позиции [" + i
						+ "], не являющийся латинской буквой или цифрой."
						+ " Имя визитера должно быть непустым и состоять"
						+ " из латинских букв и цифр и начинаться с латинской буквы.";
					return false;
				}
			}

			// On success the message is null.
			message = null;
			return true;
		}

		/// <summary>
		/// Проверяет, имеет ли элемент корректное имя.
		/// </summary>
		/// <param name="name">
		/// Проверяемое значение.
		/// </param>
		/// <returns>
		/// <b>true</b>, если элемент имеет корректное имя; иначе <b>false</b>.
		/// </returns>
		public static bool CheckVisitorName(string name)
		{
			// This applies the same rule without building a message, for the search path where
			// only the outcome matters.
			if (name == null)
				return false;

			int length = name.Length;
			if (length < 1)
				return false;

			char chr = name[0];
			if ((chr < 'a' || chr > 'z') && (chr < 'A' || chr > 'Z'))
				return false;

			for (int i = 1; i < length; i++)
			{
				chr = name[i];
				if ((chr < 'a' || chr > 'z') && (chr < 'A' || chr > 'Z') && !Char.IsDigit(chr))
					return false;
			}

			return true;
		}

		#endregion

		/// <summary>
		/// Идентификаторы критериев фильтров.
		/// </summary>
		public static class FilterNames
		{
			/// <summary>
			/// Фильтрует по наименованию.
			/// </summary>
			public const string Name = "Name";

			/// <summary>
			/// Фильтрует по имени коллекции визитеров.
			/// </summary>
			public const string BatchName = "BatchName";
		}

		/// <summary>
		/// Интерфейс фабрики элемента типа триггера, обслуживаемого данным провайдером.
		/// </summary>
		public interface IVisitorTriggerFactory : IItemFactory
		{
			/// <summary>
			/// Возвращает идентификатор триггера типа <see cref="Int32"/>.
			/// </summary>
			int Id { get; }

			/// <summary>
			/// Возвращает идентификатор каталога триггера типа <see cref="Int32"/>.
			/// </summary>
			int CatalogId { get; }

			/// <summary>
			/// Возвращает идентификатор домена триггера типа <see cref="Int32"/>.
			/// </summary>
			int DomainId { get; }

			/// <summary>
			/// Возвращает имя триггера типа <see cref="String"/>.
			/// </summary>
			string Name { get; }

			/// <summary>
			/// Возвращает имя коллекции, для визиторов которой применим данный тип триггера, типа <see cref="String"/>.
			/// </summary>
			string BatchName { get; }

			/// <summary>
			/// Возвращает идентификаторы типов триггера типа <see cref="Int32"/>.
			/// </summary>
			int TypeId { get; }

			/// <summary>
			/// Создаёт дескриптор контрактов триггера.
			/// </summary>
			/// <exception cref="ItemFactoryException">
			///		Ошибка создания дескриптора контрактов триггера.
			///	</exception>
			IVisitorTriggerDescriptor CreateDescriptor();
		}

		#region Внутренние классы

		/// <summary>
		/// Сравниватель идентификаторов типов.
		/// </summary>
		private class TypeIdComparer : IEqualityComparer<ITableRowCursor>
		{
			#region Приватные поля

			/// <summary>
			/// Таблица данных связок событий и визитеров.
			/// </summary>
			private readonly VisitorTriggerTable visitorTriggerTable;

			#endregion

			#region Конструкторы

			/// <summary>
			/// The comparer holds the provider's table and reads TypeId values through each
			/// cursor's part id and in-part index.
			/// </summary>
			internal TypeIdComparer(VisitorTriggerTable visitorTriggerTable)
			{
				this.visitorTriggerTable = visitorTriggerTable;
			}

			#endregion

			#region Методы IEqualityComparer<ITableRowCursor>

			/// <inheritdoc/>
            public bool Equals(ITableRowCursor x, ITableRowCursor y)
            {
    			// The same reference counts as equal; otherwise a null on either side makes the
    			// pair unequal.
    			if (Object.ReferenceEquals(x, y))
    				return true;
    
    			if (x == null)
    				return false;
    			
    			if (y == null)
    				return false;
    
    			// Rows are equal when their TypeId matches, so rows of one type that differ only
    			// in batch name count as one.
    			int xTypeId = visitorTriggerTable.GetTypeIdValue(
    				x.TableRowPartId, x.TableRowInPartIndex);
    			
    			int yTypeId = visitorTriggerTable.GetTypeIdValue(
    				y.TableRowPartId, y.TableRowInPartIndex);
    
    			return xTypeId == yTypeId;
            }

            /// <inheritdoc/>
            public int GetHashCode(ITableRowCursor obj)
            {
    			// The hash is the TypeId itself, which matches Equals.
    			return visitorTriggerTable.GetTypeIdValue(obj.TableRowPartId, obj.TableRowInPartIndex);
            }

            #endregion
		}

		/// <summary>
		/// Фабрика элемента каталога триггеров полного профиля среды выполнения.
		/// </summary>
		private class VisitorTriggerFactory : ItemFactoryBase, IVisitorTriggerFactory, IVisitorTriggerDescriptor
		{
			#region Приватные поля и константы

			#region Статические поля

			/// <summary>
			/// Типы, которые можно создать при помощи данного фабричного метода.
			/// </summary>
			private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(new[]
			{
				CoreTypeConstants.TypeOfType,
				TypeOfIVisitorTriggerDescriptor
			});

			#endregion

			/// <summary>
			/// Провайдер каталога триггеров.
			/// </summary>
			protected readonly VisitorTriggerProvider Provider;

			/// <summary>
			/// Идентификатор части, в которой располагается данная строка данных в базе данных каталога.
			/// </summary>
			private readonly byte partId;

			/// <summary>
			/// Индекс данной строки внутри её части в базе данных каталога.
			/// </summary>
			private readonly int inPartIndex;

			/// <summary>
			/// Фабрика типа класса триггера, обслуживаемого данным провайдером.
			/// </summary>
			protected TypeProvider.ITypeFactory VisitorTriggerTypeFactory;

			#endregion

			#region Конструкторы

			/// <summary>
			/// Инициализирует новый экземпляр класса <see cref="VisitorTriggerFactory"/>.
			/// </summary>
			/// <param name="provider">
			/// Провайдер, создавший данную фабрику.
			/// </param>
			/// <param name="visitorId">
			/// Идентификатор триггера.
			/// </param>
			public VisitorTriggerFactory(VisitorTriggerProvider provider, int visitorId)
			{
				// Provider is assigned first because the row lookup goes through its table; an
				// unknown id throws ArgumentOutOfRangeException.
				Provider = provider;

				if (!Provider.visitorTriggerTable.TryGetTableRow(visitorId, out partId, out inPartIndex))
					throw new ArgumentOutOfRangeException("visitorId");
			}

			/// <summary>
			/// Инициализирует новый экземпляр класса <see cref="VisitorTriggerFactory"/>.
			/// </summary>
			/// <param name="provider">
			/// Провайдер, создавший данную фабрику.
			/// </param>
			/// <param name="partId">
			/// Идентификатор части, в которой располагается данная строка данных в базе данных каталога.
			/// </param>
			/// <param name="inPartIndex">
			/// Индекс данной строки внутри её части в базе данных каталога.
			/// </param>
			public VisitorTriggerFactory(VisitorTriggerProvider provider, byte partId, int inPartIndex)
			{
				// This constructor takes the part and index straight from a search cursor, without
				// looking the row up again.
				Provider = provider;
				this.partId = partId;
				this.inPartIndex = inPartIndex;
			}

			#endregion

			#region Переопределенные / реализованные методы

            /// <inheritdoc/>
            public override ReadOnlyCollection<Type> CreatableTypes
            {
    			// This factory can build a Type and an IVisitorTriggerDescriptor; the
    			// entire-catalog subclass narrows this to the descriptor only.
    			get { return PrivateCreatableTypes; }
            }

            /// <inheritdoc/>
    		public override CatalogAddress GetAddress()
    		{
    			string catalogName, domainName;
    			// The address is built from the row's catalog and domain names, the
    			// VisitorTriggers group name and the visitor name.
    			Provider.InteractionBus.MetadataService.GetCatalogDomainNames(DomainId,
    				out catalogName, out domainName);
    
    			return new CatalogAddress(CatalogAddressSchemas.Any,
    				catalogName, domainName, VisitorTriggerGroupName, Name);
    		}

            /// <inheritdoc/>
            public override string ItemType
            {
    			get { return VisitorTriggerItemTypeName; }
            }

            /// <inheritdoc/>
            public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
            {
                if (typeToBuild == null)
                    throw new ArgumentNullException("typeToBuild");
    
    			if (parameters == null)
    				throw new ArgumentNullException("parameters");
    
    			// The descriptor returned is this same factory object.
    			if (typeToBuild == TypeOfIVisitorTriggerDescriptor)
    			{
    				instance = this;
    				exception = null;
    				return true;
    			}
    
    			if (typeToBuild == CoreTypeConstants.TypeOfType)
    			{
    				bool throwOnError;
    				// An optional argument supplies throwOnError, which defaults to false; if
    				// reading that argument fails, the method returns false with the exception it
    				// reported.
    				if (!TryGetArgumentIfAny(typeToBuild, parameters,
    						defaultValue: false, value: out throwOnError, exception: out exception))
    				{
    					instance = null;
    					return false;
    				}
    
    				TypeProvider.ITypeFactory typeFactory = GetTypeFactory();
    				instance = typeFactory.CreateCorrespondingType(throwOnError);
    				exception = null;
    				return true;
    			}
    
    			// Any other requested type is handled by the base class.
    			return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
            }

            #endregion

			#region Реализованные интерфейсы

			#region IVisitorTriggerFactory

			/// <inheritdoc/>
			public int Id
			{
    			// Each property reads the table again on every access; only the type factory is
    			// cached.
    			get { return Provider.visitorTriggerTable.GetIdValue(partId, inPartIndex); }
			}

            /// <inheritdoc/>
			public int CatalogId
			{
    			get { return Provider.visitorTriggerTable.GetCatalogIdValue(partId, inPartIndex); }
			}

            /// <inheritdoc/>
            public int DomainId
            {
    			get { return Provider.visitorTriggerTable.GetDomainIdValue(partId, inPartIndex); }
            }

            /// <inheritdoc/>
            public string Name
            {
    			get { return Provider.visitorTriggerTable.GetNameValue(partId, inPartIndex); }
            }

            /// <inheritdoc/>
            public string BatchName
            {
                get { return Provider.visitorTriggerTable.GetBatchNameValue(partId, inPartIndex); }
            }

            /// <inheritdoc/>
            public int TypeId
            {
    			get { return Provider.visitorTriggerTable.GetTypeIdValue(partId, inPartIndex); }
            }

            /// <inheritdoc/>
            public IVisitorTriggerDescriptor CreateDescriptor()
            {
                // The descriptor is this factory itself, so no new object is created.
                return this;
            }

            /// <inheritdoc/>
    		public void GetCatalogDomainNames(out string catalogName, out string domainName)
    		{
    			Provider.InteractionBus.MetadataService.GetCatalogDomainNames(DomainId,
    				out catalogName, out domainName);
    		}

    		/// <inheritdoc/>
    		public string TypeFullName
    		{
    			get { return GetTypeFactory().TypeFullName; }
    		}

    		/// <inheritdoc/>
    		public string TypeAssemblyQualifiedName
    		{
    			get { return GetTypeFactory().TypeAssemblyQualifiedName; }
    		}

    		/// <inheritdoc/>
    		public virtual Type CreateCorrespondingType()
    		{
    			return GetTypeFactory().CreateCorrespondingType(false);
    		}

    		/// <inheritdoc/>
    		public virtual bool TryCreateInstance(IServiceProvider environment, object[] parameters, out object instance)
    		{
    			// Returns true whenever CreateTypeInstance returns; if that call fails, its
    			// exception propagates to the caller.
    			TypeProvider.ITypeFactory typeFactory = GetTypeFactory();
    			instance = typeFactory.CreateTypeInstance(environment, parameters);
    			return true;
    		}

            #endregion

			#endregion

			/// <summary>
			/// Возвращает фабрику типов, в соответствии с типом текущего триггера.
			/// </summary>
			/// <returns>
			/// Фабрика типов, в соответствии с типом текущего триггера.
			/// </returns>
			/// <exception cref="ItemFactoryException">
			///		Ошибка при получении фабрики типа.
			///	</exception>
			protected virtual TypeProvider.ITypeFactory GetTypeFactory()
			{
				// The type factory is resolved from TypeId once per factory object and then
				// reused.
				if (VisitorTriggerTypeFactory != null)
					return VisitorTriggerTypeFactory;

				return VisitorTriggerTypeFactory = Provider.typeProvider.GetFactoryByTypeId(TypeId);
			}
		}

		/// <summary>
		/// Фабрика элемента каталога триггеров полной среды каталога.
		/// </summary>
		private sealed class EntireVisitorTriggerFactory : VisitorTriggerFactory
		{
			#region Приватные поля и константы

			#region Статические поля

			/// <summary>
			/// Типы, которые можно создать при помощи данного фабричного метода.
			/// </summary>
			private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(new[]
			{
				TypeOfIVisitorTriggerDescriptor
			});

			#endregion

			#endregion

			#region Конструкторы

			/// <summary>
			/// Инициализирует новый экземпляр класса <see cref="EntireVisitorTriggerFactory"/>.
			/// </summary>
			/// <param name="provider">
			/// Провайдер, создавший данную фабрику.
			/// </param>
			/// <param name="visitorId">
			/// Идентификатор триггера.
			/// </param>
			public EntireVisitorTriggerFactory(VisitorTriggerProvider provider, int visitorId)
				: base(provider, visitorId)
			{
			}

			/// <summary>
			/// Инициализирует новый экземпляр класса <see cref="EntireVisitorTriggerFactory"/>.
			/// </summary>
			/// <param name="provider">
			/// Провайдер, создавший данную фабрику.
			/// </param>
			/// <param name="partId">
			/// Идентификатор части, в которой располагается данная строка данных в базе данных каталога.
			/// </param>
			/// <param name="inPartIndex">
			/// Индекс данной строки внутри её части в базе данных каталога.
			/// </param>
			public EntireVisitorTriggerFactory(VisitorTriggerProvider provider, byte partId, int inPartIndex)
				: base(provider, partId, inPartIndex)
			{
			}

			#endregion

			#region Переопределенные / реализованные методы

			/// <inheritdoc/>
			public override ReadOnlyCollection<Type> CreatableTypes
			{
				// Only the descriptor can be created here, so a request for a Type falls through
				// to the base class handling in TryCreate.
				get { return PrivateCreatableTypes; }
			}

			/// <inheritdoc/>
			public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
			{
				if (typeToBuild == null)
					throw new ArgumentNullException("typeToBuild");

				if (parameters == null)
					throw new ArgumentNullException("parameters");

				// This repeats the descriptor case from the base class; there is no Type branch,
				// so such a request goes to TryToCreateBase.
				if (typeToBuild == TypeOfIVisitorTriggerDescriptor)
				{
					instance = this;
					exception = null;
					return true;
				}

				return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
			}

            /// <inheritdoc/>
            public override Type CreateCorrespondingType()
            {
    			// Entire-catalog factories never produce a Type; they throw an
    			// ItemFactoryException that carries the item's address.
    			throw new ItemFactoryException(GetAddress(), CoreTypeConstants.TypeOfType,
    				ItemFactoryErrorCode.RequestedTypeNotSupported, "Создание заданного типа не поддерживается в среде полного каталога.");
            }
    
    		/// <inheritdoc/>
            public override bool TryCreateInstance(IServiceProvider environment, object[] parameters, out object instance)
            {
    			// Instance creation is refused in the same way, with the Object type as the
    			// requested type.
    			throw new ItemFactoryException(GetAddress(), CoreTypeConstants.TypeOfObject,
    				ItemFactoryErrorCode.RequestedTypeNotSupported, "Создание заданного типа не поддерживается в среде полного каталога.");
            }

		    /// <summary>
		    /// Возвращает фабрику типов, в соответствии с типом текущего триггера.
		    /// </summary>
		    /// <returns>
		    /// Фабрика типов, в соответствии с типом текущего триггера.
		    /// </returns>
		    /// <exception cref="ItemFactoryException">
		    /// Ошибка при получении фабрики типа.
		    /// </exception>
            protected override TypeProvider.ITypeFactory GetTypeFactory()
            {
    			if (VisitorTriggerTypeFactory != null)
    				return VisitorTriggerTypeFactory;
    
    			// Uses the entire-catalog lookup, so TypeFullName and TypeAssemblyQualifiedName
    			// come from an entire type factory.
    			return VisitorTriggerTypeFactory = Provider.typeProvider.GetEntireFactoryByTypeId(TypeId);
            }

            #endregion
		}

		#endregion
	}
}
