/*
 * Indexes the catalog's metadata files and hands out factories that load them back. The catalog
 * setting lists the file extensions to index. Each matching file is read only up to its root XML
 * element, and a clr-namespace XAML namespace on that element yields the namespace, assembly and
 * element name stored as a row of the metadata table. Initialize must run before anything else,
 * because it fetches the file provider and creates or opens that table. After indexing,
 * StabilizeIndex either reports rows that collide on the "UqKey" key as one error or sorts the
 * active part by "PKey". Search and SearchEntire turn a request into column conditions and wrap
 * each matching row in a factory that keeps only the provider, part id and row index. The plain
 * factory deserializes the file with XamlServices on demand, while the entire variant only exposes
 * row data.
 */
namespace LorreNor.Catalog.Providers
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Linq;
    using System.ServiceModel;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Xaml;
    using System.Xml;

    using LorreNor.PygmyDatabase;
    using LorreNor.Shared;
    using LorreNor.Validation;

    /// <summary>
    /// Провайдер элементов, соответствующих метаданным.
    /// </summary>
    /// <remarks>
    /// Элемент, соответствующий метаданным, описывает внутренний файл каталога, способный
    /// создавать объекты метаданных.
    /// </remarks>
    [CatalogProvider(Groups = new[] { MetadataProvider.MetadataGroupName }, ItemTypes = new[] { MetadataProvider.MetadataItemTypeName }, BaseItemTypes = new[] { "File" })]
    [CatalogProviderPurpose(CatalogPurposeMask.DeclarativeConfigurations | CatalogPurposeMask.DynamicConfigurations | CatalogPurposeMask.RuntimeMetadata)]
    public sealed class MetadataProvider : CatalogProviderBase
    {
        #region Public constants.

        // Declared in the CatalogProvider attribute and used by GetAddress as the group part of
        // every address the factories build.
        public const string MetadataGroupName = "Metadata";

        // Declared in the attribute as the item type and returned by the ItemType property of both
        // factory kinds.
        public const string MetadataItemTypeName = "Metadata";


        #region Nested types declaration.

        /// <summary>
        /// Имена свойств метаданных, поддерживаемых фильтрами.
        /// </summary>
        public static class FilterNames
        {
            /// <summary>
            /// Filter key compared case-insensitively in TryCreateConditions; its value must split
            /// into a file name and an extension, which become two conditions.
            /// </summary>
            public const string Name = "Name";

            /// <summary>
            /// Filter key compared case-insensitively; its value is matched against the root
            /// element name stored in the MetadataType column.
            /// </summary>
            public const string MetadataType = "MetadataType";
        }


        #endregion
        #endregion
        #region Private constants.

        // Separator for the extension list in the catalog setting; because empty entries are
        // removed, "a;;b" gives two extensions and ";;" gives none.
        private static readonly char[] MetadataExtensionsSeparators = {';'};

        // Key of the catalog model setting that lists the indexed extensions; a catalog without it
        // contributes no rows.
        private const string MetadataFileExtensionsParameterName = "MetadataFileExtensions";

        // Built once per type and shared by all instances; the pattern is a constant, so its later
        // declaration does not matter for this initializer.
        private static readonly Regex XamlClrNamespaceRegex = new Regex(XamlClrNamespaceRegexPattern);
        private const string XamlClrNamespaceRegexNamespaceGroupName = "namespace";
        private const string XamlClrNamespaceRegexAssemblyGroupName = "assemblyName";

        // Anchored at both ends, with optional leading whitespace, "clr-namespace:", a non-space
        // namespace, ";assembly=" and a non-space assembly;
        // "clr-namespace:LorreNor.A.B;assembly=LorreNor.A" yields namespace "LorreNor.A.B" and
        // assembly "LorreNor.A", while a plain URI namespace does not match.
        private const string XamlClrNamespaceRegexPattern = @"^\s*clr\-namespace\:(?<" + XamlClrNamespaceRegexNamespaceGroupName + @">\S+);assembly=(?<" + XamlClrNamespaceRegexAssemblyGroupName + @">\S+)$";


        #endregion
        #region Private fields.

        // Assigned in Initialize and then used by indexing, stabilization, condition building and
        // every factory, which read their row values through it on each property access.
        private MetadataTable metadataTable;
        // Taken from the bus in Initialize; lists candidate files during indexing and reopens a
        // file by its stored id in CreateMetadata.
        private FileProvider fileProvider;


        #endregion
        #region Inherited interface.

        // Every other member relies on the two fields set here, so this must be called first.
        public override void Initialize(ICatalogInteractionBus interactionBus, IDatabase database)
        {
            base.Initialize(interactionBus, database);

            fileProvider = interactionBus.GetProviderInstance<FileProvider>();

            // Static indexation adds a new, empty table that MakeIndexByCatalog fills; any other
            // mode opens the table built earlier, so that table has to exist in the database.
            if (interactionBus.WorkMode == CatalogWorkMode.StaticIndexation)
            {
                metadataTable = database.AddNewTable<MetadataTable>();
            }
            else
            {
                metadataTable = database.GetTable<MetadataTable>();
            }
        }

        public override void MakeIndexByCatalog(ICatalogItemFactory catalog, IValidationScope validationScope)
        {
            if (catalog == null) throw new ArgumentNullException("catalog");
            if (validationScope == null) throw new ArgumentNullException("validationScope");

            // Игнорируем каталоги, не содержащие описаний файлов метаданных.
            string metadataExtensionsArray;
            // Returning here adds no rows and no warnings for this catalog.
            if (!catalog.CreateCatalogModelInfo().Settings.TryGetValue(MetadataFileExtensionsParameterName, out metadataExtensionsArray)) return;
            // An empty value or one made only of separators leaves zero entries, and the next
            // check returns.
            var metadataExtensions = metadataExtensionsArray.Split(MetadataExtensionsSeparators, StringSplitOptions.RemoveEmptyEntries);
            if (metadataExtensions.Length < 1) return;

            // Создаём таблицы метаданных для каждого поддерживаемого расширения файлов метаданных.
            for (int i = 0, count = metadataExtensions.Length; i < count; i++)
            {
                var extension = metadataExtensions[i];
                // Every extension is looked up independently, and each file factory found becomes
                // at most one row.
                var fileFactoryCandidates = fileProvider.GetFactoriesByCatalogAndExtension(catalog, extension);
                foreach (var fileFactory in fileFactoryCandidates)
                {
                    // Reset for each file, so a match found in an earlier file can never carry
                    // over to this one.
                    bool clrIncludeFound = false;

                    string metadataType = string.Empty, metadataNamespace = string.Empty, metadataAssembly = string.Empty;

                    // The using disposes the stream even when the catch block leaves the iteration
                    // with continue.
                    using (var fileStream = fileFactory.CreateStream())
                    {
                        // Any exception while reading, such as malformed XML or an I/O error,
                        // turns into a warning and skips only this file. Only the start of the
                        // document up to the root element is parsed, so errors later in the file
                        // are not seen here.
                        try
                        {
                            using (var xmlReader = XmlReader.Create(fileStream))
                            {
                                while (xmlReader.Read())
                                {
                                    // Skips every node before the root element, such as the XML
                                    // declaration, comments and whitespace, so the node read is
                                    // the root element whose namespace names the serialized type.
                                    if (xmlReader.NodeType != XmlNodeType.Element) continue;

                                    // Контекстный префикс пространства имён верхнего Xaml (корневого) элемента будет равен
                                    // префиксу пространства имён Xaml по умолчанию.
                                    var clrIncludeMatch = XamlClrNamespaceRegex.Match(xmlReader.NamespaceURI);
                                    // Only the root element's namespace is tested; a clr-namespace
                                    // declared on a nested element is never examined.
                                    clrIncludeFound = clrIncludeMatch.Success;
                                    if (clrIncludeFound)
                                    {
                                        metadataNamespace = clrIncludeMatch.Groups[XamlClrNamespaceRegexNamespaceGroupName].Value;
                                        metadataAssembly = clrIncludeMatch.Groups[XamlClrNamespaceRegexAssemblyGroupName].Value;
                                        // XmlReader.Name is the qualified name, so a prefixed root
                                        // element is stored with its prefix included.
                                        metadataType = xmlReader.Name;
                                    }

                                    // Leaves the loop at the first element whether or not it
                                    // matched. A file with no element ends the loop with
                                    // clrIncludeFound still false.
                                    break;
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // The FileInfo is created only to put the full path into the warning
                            // text.
                            validationScope.AddWarningMessage("Файл метаданных [{0}] пропущен по причине ошибки при его чтении.", fileFactory.Create<FileInfo>().FullName);
                            continue;
                        }
                    }

                    // Only objects whose namespace and assembly both live under the
                    // LorreNor root are accepted; anything else, including a file with no
                    // root element, is skipped with a warning.
                    if (!clrIncludeFound || !metadataNamespace.StartsWith("LorreNor.") || !metadataAssembly.StartsWith("LorreNor."))
                    {
                        // Covers a root element with no clr-namespace as well as types from other
                        // namespaces or assemblies.
                        validationScope.AddWarningMessage("Файл метаданных [{0}] пропущен, т.к. не содержит сериализованного объекта метаданных одного из допустимых типов метаданных КПИ.", fileFactory.Create<FileInfo>().FullName);
                        continue;
                    }

                    // Name and extension come from the file factory, not from the XAML, so the
                    // searchable name is the file name even when the root element names another
                    // type.
                    var metadataTableItem = new MetadataTableItem
                                            {
                                                CatalogId = catalog.CatalogId,
                                                DomainId = fileFactory.DomainId,
                                                FileId = fileFactory.FileId,
                                                MetadataAssembly = metadataAssembly,
                                                MetadataName = fileFactory.FileName,
                                                MetadataExtension = fileFactory.FileExtension,
                                                MetadataNamespace = metadataNamespace,
                                                MetadataType = metadataType
                                            };

                    // Rows are added without any duplicate check; collisions are found later by
                    // StabilizeIndex.
                    metadataTable.AddRow(metadataTableItem);
                }
            }
        }

        // Always returns true. Duplicates are reported as an error message in validationScope
        // instead of through the return value.
        public override bool StabilizeIndex(IList<IIndexationContext> contexts, IValidationScope validationScope)
        {
            byte partId;
            // Without an active part there is nothing to check or sort.
            if (metadataTable.TryGetActivePartId(out partId))
            {
                // The loop reports consecutive entries that share a StandardRowIndex only once, so
                // each standard row appears a single time in the report.
                var duplicates = metadataTable.FindDuplicates(partId, "UqKey");
                var duplicatesReport = new StringBuilder();
                bool hasDuplicates = false;
                // Starts at -1 so the first entry is not skipped as a repeat of an earlier one.
                int previousRowIndex = -1;
                int reportI = 1;
                foreach (var duplicate in duplicates)
                {
                    // Set before the skip check, so even a run of entries that all share one row
                    // index still produces the error.
                    hasDuplicates = true;
                    if (previousRowIndex == duplicate.StandardRowIndex) continue;
                    previousRowIndex = duplicate.StandardRowIndex;

                    string catalogName, domainName;
                    InteractionBus.MetadataService.GetCatalogDomainNames(metadataTable.GetDomainIdValue(duplicate.PartId, duplicate.StandardRowIndex), out catalogName, out domainName);

                    // Each entry becomes a line such as "1. файл метаданных [name.ext] домена [d]
                    // каталога [c], " followed by a line break, with name and extension read from
                    // the table.
                    duplicatesReport.Append(reportI++);
                    duplicatesReport.Append(". файл метаданных [");
                    duplicatesReport.Append(metadataTable.GetMetadataNameValue(duplicate.PartId, duplicate.StandardRowIndex));
                    duplicatesReport.Append(metadataTable.GetMetadataExtensionValue(duplicate.PartId, duplicate.StandardRowIndex));
                    duplicatesReport.Append("] домена [");
                    duplicatesReport.Append(domainName);
                    duplicatesReport.Append("] каталога [");
                    duplicatesReport.Append(catalogName);
                    duplicatesReport.Append("], ");
                    duplicatesReport.Append(Environment.NewLine);
                }

                if (hasDuplicates)
                {
                    // The first entry is never skipped, so at least one entry ends with ", " plus
                    // a line break. With a two-character NewLine this removes four characters, and
                    // the text then ends with "." instead.
                    duplicatesReport.Length -= 2 + Environment.NewLine.Length;
                    duplicatesReport.Append('.');
                    // Inserts at position 0 go in reverse, so the final text is the heading, two
                    // line breaks, then the numbered list.
                    duplicatesReport.Insert(0, Environment.NewLine);
                    duplicatesReport.Insert(0, Environment.NewLine);
                    duplicatesReport.Insert(0, "Обнаружены дубликаты метаданных подсистем: ");
                    validationScope.AddErrorMessage(duplicatesReport.ToString());
                }
                else
                {
                    // Sorting by "PKey" runs only when no duplicates were found; otherwise the
                    // active part is left in insertion order.
                    metadataTable.SortActivePartByKey("PKey");
                }
            }

            return true;
        }

        // Yields plain factories that can load the metadata object. When condition building fails,
        // nothing is added and any problems stay reported in result.
        public override void Search(CatalogRequest request, CatalogSearchResult result)
        {
            if (request == null) throw new ArgumentNullException("request");
            if (result == null) throw new ArgumentNullException("result");

            IList<ColumnCondition> conditions;
            if (!TryCreateConditions(request, result, out conditions)) return;

            // Each cursor position becomes a factory directly from its part id and row index,
            // without resolving an id.
            result.AddFoundFactories(metadataTable.GetRowCursorWhere(conditions).Select(cur => (IItemFactory)new MetadataFactory(this, cur.TableRowPartId, cur.TableRowInPartIndex)));
        }

        // Only itemType is checked for null; the factory constructor resolves elementId and throws
        // ArgumentOutOfRangeException when no row has that id.
        public override IItemFactory GetFactory(IItemTypeFactory itemType, int elementId)
        {
            if (itemType == null) throw new ArgumentNullException("itemType");

            return new MetadataFactory(this, elementId);
        }

        // Uses the same conditions as Search but wraps rows in the entire variant, whose TryCreate
        // never loads the file.
        public override void SearchEntire(CatalogRequest request, CatalogSearchResult result)
        {
            if (request == null) throw new ArgumentNullException("request");
            if (result == null) throw new ArgumentNullException("result");

            IList<ColumnCondition> conditions;
            if (!TryCreateConditions(request, result, out conditions)) return;

            // Each match is wrapped in an EntireMetadataFactory at its part id and row index.
            result.AddFoundFactories(metadataTable.GetRowCursorWhere(conditions).Select(cur => (IItemFactory)new EntireMetadataFactory(this, cur.TableRowPartId, cur.TableRowInPartIndex)));
        }

        // Resolves elementId like GetFactory, but returns the entire variant.
        public override IItemFactory GetEntireFactory(IItemTypeFactory itemType, int elementId)
        {
            if (itemType == null) throw new ArgumentNullException("itemType");

            return new EntireMetadataFactory(this, elementId);
        }

        #endregion
        #region Utility methods.

        // Builds conditions for the catalog id, the domain id, the item path (two conditions) and
        // each filter. A badly formed item path throws ArgumentException, while a bad filter value
        // or unknown filter name is reported into result and skipped. The return is
        // result.Success, which the callers use to decide whether to query the table.
        private bool TryCreateConditions(CatalogRequest request, CatalogSearchResult result, out IList<ColumnCondition> conditions)
        {
            if (request == null) throw new ArgumentNullException("request");

            // ConditionsCount is only the initial capacity; the list still grows if an item path
            // or Name filter adds two conditions each.
            conditions = new List<ColumnCondition>(request.ConditionsCount);

            if (request.HasCatalog)
                conditions.Add(metadataTable.CatalogIdColumn.CreateInCondition(request.Catalog.CatalogId));
            if (request.HasDomain)
                conditions.Add(metadataTable.DomainIdColumn.CreateInCondition(request.Domain.DomainId));

            if (request.HasItemPath)
            {
                string name, extension;
                // The path must split into name and extension, which are matched against two
                // separate columns. If it does not split, the whole request fails with an
                // exception rather than a report.
                if (!FileProvider.TrySplitFileNameAndExtension(request.ItemPath, out name, out extension)) throw new ArgumentException("Неверный формат пути [" + request.ItemPath + "] до элемента, соответствующего метаданным.");
                conditions.Add(metadataTable.MetadataNameColumn.CreateInCondition(name));
                conditions.Add(metadataTable.MetadataExtensionColumn.CreateInCondition(extension));
            }

            if (request.HasFilters)
            {
                // i holds the filter count and j walks the filters in order.
                for (int i = request.Filters.Length, j = 0; j < i; j++)
                {
                    var filter = request.Filters[j];
                    if (FilterNames.MetadataType.Equals(filter.Key, StringComparison.OrdinalIgnoreCase))
                    {
                        // The filter value is passed as given, without splitting or case
                        // normalization.
                        conditions.Add(metadataTable.MetadataTypeColumn.CreateInCondition(filter.Value));
                    }
                    else if (FilterNames.Name.Equals(filter.Key, StringComparison.OrdinalIgnoreCase))
                    {
                        string name, extension;
                        if (!FileProvider.TrySplitFileNameAndExtension(filter.Value, out name, out extension))
                        {
                            // The Name filter is reported as badly formatted, adds no condition,
                            // and the loop goes on to the next filter.
                            result.ReportUnsupportedFilterValueFormat(filter.Key, filter.Value);
                        }
                        else
                        {
                            conditions.Add(metadataTable.MetadataNameColumn.CreateInCondition(name));
                            conditions.Add(metadataTable.MetadataExtensionColumn.CreateInCondition(extension));
                        }
                    }
                    else result.ReportUnsupportedFilterName(filter.Key);
                }
            }

            // A false result makes Search and SearchEntire return without querying the table.
            return result.Success;
        }

        #endregion
        #region Nested types declaration.

        /// <summary>
        /// Interface of a deferred environment-free item factory providing metadata objects.
        /// </summary>
        public interface IMetadataFactory : IItemFactory
        {
            /// <summary>
            /// Internal identifier of the metadata.
            /// </summary>
            int MetadataId { get; }

            /// <summary>
            /// Internal identifier of the catalog which provides the factory.
            /// </summary>
            int CatalogId { get; }

            /// <summary>
            /// Internal identifier of the catalog domain which defines the metadata.
            /// </summary>
            int DomainId { get; }

            /// <summary>
            /// Metadata type.
            /// </summary>
            string MetadataType { get; }

            /// <summary>
            /// Name of the metadata object without extension.
            /// </summary>
            string MetadataName { get; }

            /// <summary>
            /// Metadata file extension (including latest '.' character).
            /// </summary>
            string MetadataExtension { get; }

            /// <summary>
            /// Namespace of the metadata.
            /// </summary>
            string MetadataNamespace { get; }

            /// <summary>
            /// Assembly containing metadata type.
            /// </summary>
            string MetadataAssembly { get; }

            /// <summary>
            /// Internal identifier of the file containing the metadata.
            /// </summary>
            int FileId { get; }

            /// <summary>
            /// Full name of the metadata object.
            /// </summary>
            string MetadataFullName { get; }

            /// <summary>
            /// Loads and creates the metadata object described by the element.
            /// </summary>
            object CreateMetadata();
        }

        // Holds only the provider and a row position, and reads every property from the provider's
        // table on each access. Creation loads the file named by the stored file id and
        // deserializes it.
        private class MetadataFactory : ItemFactoryBase, IMetadataFactory
        {
            #region Private fields.

            /// <summary>
            /// Object is the only creatable type advertised, since the loaded object's type is
            /// known only after deserialization.
            /// </summary>
            private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes =
                new ReadOnlyCollection<Type>(new[] { CoreTypeConstants.TypeOfObject });

            /// <summary>
            /// Container provider.
            /// </summary>
            private readonly MetadataProvider provider;

            /// <summary>
            /// Container identifier.
            /// </summary>
            private readonly byte partId;

            /// <summary>
            /// Index of the table row.
            /// </summary>
            private readonly int inPartIndex;


            #endregion
            #region Public constructors.

            /// <summary>
            /// Resolves the id to a part id and row index through the table, and throws
            /// ArgumentOutOfRangeException when no row has that id.
            /// </summary>
            public MetadataFactory(MetadataProvider provider, int metadataId)
            {
                this.provider = provider;
                if (!this.provider.metadataTable.TryGetTableRow(metadataId, out partId, out inPartIndex)) throw new ArgumentOutOfRangeException("metadataId");
            }

            /// <summary>
            /// Takes a position straight from a search cursor and stores it without any lookup or
            /// check.
            /// </summary>
            public MetadataFactory(MetadataProvider provider, byte partId, int inPartIndex)
            {
                this.provider = provider;
                this.partId = partId;
                this.inPartIndex = inPartIndex;
            }


            #endregion
            #region IItemFactory properties.

            /// <summary>
            /// Returns collection of type which instance can be created using the factory.
            /// </summary>
            public override ReadOnlyCollection<Type> CreatableTypes
            {
                get { return PrivateCreatableTypes; }
            }


            #endregion
            #region IItemFactory members.

            /// <summary>
            /// The address is the catalog and domain names for the row's domain, the metadata
            /// group, and the full name; a row with name "Settings" and extension ".xaml" gives
            /// "Settings.xaml".
            /// </summary>
            public override CatalogAddress GetAddress()
            {
                string catalogName, domainName;
                provider.InteractionBus.MetadataService.GetCatalogDomainNames(DomainId, out catalogName, out domainName);

                return new CatalogAddress(CatalogAddressSchemas.AutoSchema, catalogName, domainName, MetadataGroupName, MetadataFullName);
            }

            /// <summary>
            /// Type of the item.
            /// </summary>
            public override string ItemType
            {
                get { return MetadataItemTypeName; }
            }

            /// <summary>
            /// Tries to create instance of the specified type using the factory.
            /// </summary>
            /// <param name="typeToBuild">Type to build.</param>
            /// <param name="environment">Service objects provider.</param>
            /// <param name="parameters">Factory functionality extensions.</param>
            /// <param name="instance">Createed instance.</param>
            /// <param name="exception">Exception occured on failed creation.</param>
            /// <returns>Returns <c>true</c> on success, <c>false</c> otherwise.</returns>
            public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
            {
                // environment is not checked and goes only to the base creation path.
                if (typeToBuild == null) throw new ArgumentNullException("typeToBuild");
                if (parameters == null) throw new ArgumentNullException("parameters");

                // The file is deserialized on every call, before the type check. A load exception
                // propagates to the caller instead of coming back through the out exception.
                var metadata = CreateMetadata();
                // Any loaded object passes when the requested type is object. Otherwise only a
                // type that the loaded object actually implements passes, and everything else
                // falls back to the base class.
                if (typeToBuild.IsInstanceOfType(metadata))
                {
                    instance = metadata;
                    exception = null;
                    return true;
                }

                return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
            }


            #endregion
            #region IMetadataFactory properties.

            /// <summary>
            /// Internal identifier of the metadata.
            /// </summary>
            public int MetadataId
            {
                // Reads the table each time, so the value reflects the row at this part id and row
                // index when it is read.
                get { return provider.metadataTable.GetMetadataIdValue(partId, inPartIndex); }
            }

            /// <summary>
            /// Internal identifier of the catalog which provides the factory.
            /// </summary>
            public int CatalogId
            {
                get { return provider.metadataTable.GetCatalogIdValue(partId, inPartIndex); }
            }

            /// <summary>
            /// Internal identifier of the catalog domain which defines the metadata.
            /// </summary>
            public int DomainId
            {
                get { return provider.metadataTable.GetDomainIdValue(partId, inPartIndex); }
            }

            /// <summary>
            /// Metadata type.
            /// </summary>
            public string MetadataType
            {
                get { return provider.metadataTable.GetMetadataTypeValue(partId, inPartIndex); }
            }

            /// <summary>
            /// Name of the metadata object without extension.
            /// </summary>
            public string MetadataName
            {
                get { return provider.metadataTable.GetMetadataNameValue(partId, inPartIndex); }
            }

            /// <summary>
            /// Metadata file extension (including latest '.' character).
            /// </summary>
            public string MetadataExtension
            {
                get { return provider.metadataTable.GetMetadataExtensionValue(partId, inPartIndex); }
            }

            /// <summary>
            /// Namespace of the metadata.
            /// </summary>
            public string MetadataNamespace
            {
                get { return provider.metadataTable.GetMetadataNamespaceValue(partId, inPartIndex); }
            }

            /// <summary>
            /// Assembly containing metadata type.
            /// </summary>
            public string MetadataAssembly
            {
                get { return provider.metadataTable.GetMetadataAssemblyValue(partId, inPartIndex); }
            }

            /// <summary>
            /// Internal identifier of the file containing the metadata.
            /// </summary>
            public int FileId
            {
                get { return provider.metadataTable.GetFileIdValue(partId, inPartIndex); }
            }

            /// <summary>
            /// Full name of the metadata object.
            /// </summary>
            public string MetadataFullName
            {
                // Joins name and extension with nothing in between; the extension is documented as
                // carrying its own dot.
                get { return MetadataName + MetadataExtension; }
            }

            #endregion
            #region Utility methods and properties.

            /// <summary>
            /// Virtual so the entire variant can replace it. It finds the file by the stored
            /// FileId, deserializes the whole stream with XamlServices.Load and returns a new
            /// object on each call; a null result throws InvalidOperationException.
            /// </summary>
            public virtual object CreateMetadata()
            {
                var fileFactory = provider.fileProvider.GetFactoryByFileId(FileId);

                using (var fileStream = fileFactory.CreateStream())
                {
                    var metadataObject = XamlServices.Load(fileStream);
                    fileStream.Close();

                    if (metadataObject == null) throw new InvalidOperationException(string.Format("Файл метаданных [{0}] не содержит сериализованных объектов.", fileFactory.CreateFileInfo().FullName));

                    return metadataObject;
                }
            }


            #endregion
        }

        // Shares the row data and address of MetadataFactory, but advertises no creatable types
        // and does not load the file.
        private sealed class EntireMetadataFactory : MetadataFactory
        {
            #region Private fields.

            /// <summary>
            /// An empty list tells callers this factory creates nothing of its own.
            /// </summary>
            private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes =
                new ReadOnlyCollection<Type>(ZeroLengthArrays.TypeArray);


            #endregion
            #region Public constructors.

            public EntireMetadataFactory(MetadataProvider provider, int metadataId)
                : base(provider, metadataId)
            { }

            public EntireMetadataFactory(MetadataProvider provider, byte partId, int inPartIndex)
                : base(provider, partId, inPartIndex)
            { }


            #endregion
            #region IItemFactory properties.

            /// <summary>
            /// Returns collection of type which instance can be created using the factory.
            /// </summary>
            public override ReadOnlyCollection<Type> CreatableTypes
            {
                get { return PrivateCreatableTypes; }
            }


            #endregion
            #region IItemFactory members.

            /// <summary>
            /// Tries to create instance of the specified type using the factory.
            /// </summary>
            /// <param name="typeToBuild">Type to build.</param>
            /// <param name="environment">Service objects provider.</param>
            /// <param name="parameters">Factory functionality extensions.</param>
            /// <param name="instance">Createed instance.</param>
            /// <param name="exception">Exception occured on failed creation.</param>
            /// <returns>Returns <c>true</c> on success, <c>false</c> otherwise.</returns>
            public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
            {
                // Skips CreateMetadata completely, so the file is never opened, and leaves
                // creation to the base class.
                return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
            }


            #endregion
            #region Utility methods and properties.

            /// <summary>
            /// A direct call fails with RequestedTypeNotImplemented for object, carrying this row's
            /// address in the exception.
            /// </summary>
            public override object CreateMetadata()
            {
                throw new ItemFactoryException(GetAddress(), CoreTypeConstants.TypeOfObject, ItemFactoryErrorCode.RequestedTypeNotImplemented);
            }


            #endregion
        }


        #endregion
    }
}
