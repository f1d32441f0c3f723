/*
 * Indexes the .dll library files of each catalog into four tables: libraries, catalog attributes
 * given by AssemblyCatalogAttributeAttribute, references between indexed libraries, and custom
 * attribute types from the root namespace. Initialize must run first. It gets the file provider
 * and the library cache, then either creates the tables (static indexation) or opens the existing
 * ones. MakeIndexByCatalog then fills the library, attribute and custom-attribute rows one catalog
 * at a time. StabilizeIndex records references across all catalogs, reports duplicates, sorts the
 * tables and sets the stabilized flag. Search and lookup methods query the tables and return
 * factories that read one library row lazily and load the library from the cache by its stored
 * cache id.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using LorreNor.Catalog.Configuration;
using LorreNor.PygmyDatabase;
using LorreNor.Shared;

namespace LorreNor.Catalog.Providers
{
    using Validation;

    /// <summary>
    /// Реализует функции каталога сборок.
    /// </summary>
    internal sealed class AssemblyProvider : CatalogProviderBase
    {
        /// <summary>
        /// Item type name that ProviderSpec declares and that every factory reports as its
        /// ItemType.
        /// </summary>
        public const string AssemblyItemTypeName = "Assembly";
        /// <summary>
        /// Group name that ProviderSpec lists and that each factory puts into the CatalogAddress it
        /// builds.
        /// </summary>
        public const string AssemblyGroupName = "Assemblies";

        /// <summary>
        /// Catalog setting key whose value is a ';'-separated list of simple library names; in
        /// StabilizeIndex, a reference to one of these names becomes an error instead of a stored
        /// reference.
        /// </summary>
        private const string WarningReferencesParamName = "warningRefs";
        /// <summary>
        /// Catalog setting key whose value is a ';'-separated list of extra name prefixes;
        /// references matching them are skipped in StabilizeIndex, in addition to the defaults.
        /// </summary>
        private const string ExcludedReferencesParamName = "excludedRefs";
        /// <summary>
        /// Public key of the library that declares TypeProvider; in StabilizeIndex it is compared
        /// with each indexed library's key to decide whether the forbidden-reference check applies.
        /// </summary>
        private static readonly byte[] MyPublicKey = typeof (TypeProvider).Assembly.GetName().GetPublicKey();

        /// <summary>
        /// Extension passed to the file provider, so only files with it reach indexing.
        /// </summary>
        private const string AssemblyFileExtension = ".dll";
        /// <summary>
        /// Composite format applied to each token byte, giving two lower-case hex digits.
        /// </summary>
        private const string PublicKeyTokenHexFormat = "{0:x2}";
        /// <summary>
        /// Separator for both list settings; together with RemoveEmptyEntries, input such as "A;;B"
        /// yields just {"A","B"}.
        /// </summary>
        private static readonly char[] ReferencesSeparators = new[] { ';' };
        /// <summary>
        /// Default exclusion prefixes; StabilizeIndex copies them for each catalog and never writes
        /// to this array.
        /// </summary>
        private static readonly string[] ExcludedReferencesByDefault = new[] { "System." };
        /// <summary>
        /// Computed from the constant declared just below; this works only because const fields are
        /// compile-time literals, so the static initializer never reads an unset value.
        /// </summary>
        private static readonly int AssemblyCustomAttributesNamespaceLength = AssemblyCustomAttributesNamespace.Length;
        /// <summary>
        /// Root namespace; custom attribute types declared in it or in a namespace beneath it are
        /// recorded during indexing.
        /// </summary>
        private const string AssemblyCustomAttributesNamespace = "LorreNor";

        /// <summary>
        /// Describes the provider to the catalog: its type, item type, group, three path component
        /// names, the two setting names read in StabilizeIndex, and the Read, Index and Search
        /// purposes combined into one mask.
        /// </summary>
        private static readonly CatalogProviderSpec PrivateProviderSpec = new CatalogProviderSpec(
            typeof(AssemblyProvider),
            new[] { AssemblyItemTypeName },
            new[] { AssemblyGroupName },
            new[] { "Domain", "Group", "File" },
            new[] { WarningReferencesParamName, ExcludedReferencesParamName },
                (CatalogPurposeMask)(CatalogPurpose.Read | CatalogPurpose.Index | CatalogPurpose.Search));

        /// <summary>
        /// Type used to read catalog attributes during indexing and whose Name heads the
        /// duplicate-attribute error message.
        /// </summary>
        private static readonly Type TypeOfAssemblyCatalogAttribute = typeof (AssemblyCatalogAttributeAttribute);
        
        /// <summary>
        /// Supplies the .dll file factories during indexing and, by stored file id, the FileInfo
        /// behind each library factory.
        /// </summary>
        private FileProvider fileProvider;
        /// <summary>
        /// The four table fields are set only in Initialize; every other member dereferences them
        /// and relies on Initialize having run.
        /// </summary>
        private AssemblyTable assemblyTable;
        private AssemblyAttributeTable assemblyAttributeTable;
        private AssemblyReferenceTable assemblyReferenceTable;
        private AssemblyCustomAttributeTable assemblyCustomAttributeTable;
        /// <summary>
        /// Library cache: indexing fails for a file whose identity the cache does not know, and
        /// factories reload libraries from it by cache id.
        /// </summary>
        private LorreNor.Hosting.AssemblyCache assemblyCache;

        /// <summary>
        /// Becomes true only at the end of StabilizeIndex and is read through IsStabilized.
        /// </summary>
        private bool isStabilized;

        public override CatalogProviderSpec ProviderSpec
        {
            get { return AssemblyProvider.PrivateProviderSpec; }
        }

        /// <summary>
        /// Must be called before any other member. Throws when no current library cache exists, and
        /// chooses between creating and opening the tables from the bus work mode.
        /// </summary>
        public override void Initialize(ICatalogInteractionBus interactionBus, IDatabase database)
        {
            // Base initialization runs before the provider's own setup.
            base.Initialize(interactionBus, database);

            this.fileProvider = interactionBus.GetProviderInstance<FileProvider>();
            this.assemblyCache = LorreNor.Hosting.AssemblyCache.GetCurrentCache();
            // Without a cache, neither indexing nor factory loading could work, so initialization
            // stops here.
            if (this.assemblyCache == null) throw new InvalidOperationException("Не удалось получить текущий экземпляр кэша сборок КПИ.");

            // Only static indexation adds fresh tables to be filled. Every other mode opens tables
            // that must already exist in the database.
            if (interactionBus.WorkMode == CatalogWorkMode.StaticIndexation)
            {
                this.assemblyTable = database.AddNewTable<AssemblyTable>();
                this.assemblyAttributeTable = database.AddNewTable<AssemblyAttributeTable>();
                this.assemblyReferenceTable = database.AddNewTable<AssemblyReferenceTable>();
                this.assemblyCustomAttributeTable = database.AddNewTable<AssemblyCustomAttributeTable>();
            }
            else
            {
                // In non-indexing modes the tables are expected to have been built and stored by
                // an earlier static indexation.
                this.assemblyTable = database.GetTable<AssemblyTable>();
                this.assemblyAttributeTable = database.GetTable<AssemblyAttributeTable>();
                this.assemblyReferenceTable = database.GetTable<AssemblyReferenceTable>();
                this.assemblyCustomAttributeTable = database.GetTable<AssemblyCustomAttributeTable>();
            }
        }

        /// <summary>
        /// For each .dll file of the catalog, loads the library through the cache and adds one
        /// library row, one row per catalog attribute and one row per distinct root-namespace
        /// attribute type. Failures are contained per file, so one bad file never stops the rest.
        /// </summary>
        public override void MakeIndexByCatalog(ICatalogItemFactory catalog, IValidationScope validationScope)
        {
            if (catalog == null) throw new ArgumentNullException("catalog");
            if (validationScope == null) throw new ArgumentNullException("validationScope");

            // Each factory stands for one file of this catalog with the .dll extension and carries
            // its domain id, file id and full path.
            foreach (var assemblyFileFactory in this.fileProvider.GetFactoriesByCatalogAndExtension(catalog, AssemblyFileExtension))
            {
                try
                {
                    // The FileInfo's FullName is what is used both for loading the library and in
                    // the warning text.
                    var assemblyFileInfo = ItemFactoryExtensions.Create<FileInfo>(assemblyFileFactory);

                    // Загружаем сборку без создания копии из кэша, чтобы к dll не было привязок.
                    Assembly assembly;
                    short assemblyCacheId;
                    Exception unsuccessException;
                    // A library that cannot be loaded only produces a warning and is skipped; any
                    // other failure while indexing a file is caught below and reported as an error
                    // for that file alone.
                    if (!this.TryToLoadAssemblyFile(assemblyFileInfo, false, out assembly, out assemblyCacheId, out unsuccessException))
                    {
                        // A missing or unloadable file is reported as a warning carrying the
                        // underlying exception message, not as an error.
                        validationScope.AddWarningMessage(
                            "Файл сборки [{0}] был пропущен по время индексации сборок по причине ошибки при загрузке: {1}.",
                            assemblyFileInfo.FullName, unsuccessException.Message);
                        continue;
                    }

                    string assemblyName, assemblyVersion, assemblyCulture, assemblyPublicKeyToken;
                    // The identity is stored as four separate text columns so searches can match
                    // name, version, culture and token individually.
                    AssemblyProvider.SplitAssemblyName(assembly.GetName(), out assemblyName, out assemblyVersion, out assemblyCulture, out assemblyPublicKeyToken);

                    // The row links the library to its catalog, domain and file, and keeps the
                    // cache id so factories can load the same library later without the file path.
                    var assemblyTableRow = new AssemblyTableItem
                        {
                            CatalogId = catalog.CatalogId,
                            DomainId = assemblyFileFactory.DomainId,
                            FileId = assemblyFileFactory.FileId,
                            AssemblyCacheId = assemblyCacheId,
                            AssemblyName = assemblyName,
                            AssemblyVersion = assemblyVersion,
                            AssemblyCulture = assemblyCulture,
                            AssemblyPublicKeyToken = assemblyPublicKeyToken,
                        };
                    // AddRow is expected to assign AssemblyId on the row object, because the
                    // attribute rows below read it as their foreign key.
                    this.assemblyTable.AddRow(assemblyTableRow);

                    // Each catalog attribute gives a name/value row keyed by the library id.
                    // Repeated names are not rejected here; StabilizeIndex reports them as
                    // duplicates.
                    foreach (AssemblyCatalogAttributeAttribute catalogAttribute in
                        assembly.GetCustomAttributes(AssemblyProvider.TypeOfAssemblyCatalogAttribute, false))
                    {
                        var attributeTableRow = new AssemblyAttributeTableItem
                            {
                                AssemblyId = assemblyTableRow.AssemblyId,
                                AttributeName = catalogAttribute.Name,
                                AttributeValue = catalogAttribute.Value,
                            };
                        this.assemblyAttributeTable.AddRow(attributeTableRow);
                    }

                    // Attribute instances are mapped to their types and made distinct, so a type
                    // applied several times to the library yields one row.
                    foreach (Type customAttributeType in
                        assembly.GetCustomAttributes(true).Select(a => a.GetType()).Distinct())
                    {
                        var typeNamespace = customAttributeType.Namespace;
                        // Keeps only attribute types whose namespace is exactly the root namespace
                        // or lies beneath it; a null namespace (global types) is skipped.
                        if (typeNamespace == null || typeNamespace.Length < AssemblyCustomAttributesNamespaceLength ||
                            !typeNamespace.StartsWith(AssemblyCustomAttributesNamespace)) continue;
                        // Rejects namespaces that merely share the prefix, e.g.
                        // "LorreNorX" passes StartsWith but has no '.' right after the
                        // root, so it is not indexed.
                        if (typeNamespace.Length > AssemblyCustomAttributesNamespaceLength &&
                            typeNamespace[AssemblyCustomAttributesNamespaceLength] != '.') continue;

                        string typeDeclaringTypeNames, typeTypeName;
                        // Overwrites typeNamespace with the namespace part from SplitTypeName,
                        // which is what is stored.
                        TypeProvider.SplitTypeName(customAttributeType, out typeNamespace, out typeDeclaringTypeNames, out typeTypeName);

                        // The type is stored as namespace, declaring type names and type name, the
                        // same split that the lookup methods use to query by attribute type.
                        var customAttributeTableRow = new AssemblyCustomAttributeTableItem
                        {
                            AssemblyId = assemblyTableRow.AssemblyId,
                            AttributeTypeNamespace = typeNamespace,
                            AttributeDeclaringTypeNames = typeDeclaringTypeNames,
                            AttributeTypeName = typeTypeName,
                        };
                        this.assemblyCustomAttributeTable.AddRow(customAttributeTableRow);
                    }
                }
                catch (Exception exception)
                {
                    // The error carries the file path and the exception; the loop then moves on to
                    // the next file.
                    validationScope.AddErrorMessage(exception, "Произошла ошибка при индексации файла сборки [" + assemblyFileFactory.FullPath + "].");
                }
            }
        }

        /// <summary>
        /// Records references for every catalog of the contexts, then checks the library, attribute
        /// and reference tables for duplicates by their unique key. Each table is sorted only when
        /// clean, the custom-attribute table is sorted unconditionally, and the index is marked
        /// stabilized.
        /// </summary>
        public override bool StabilizeIndex(IList<IIndexationContext> contexts, IValidationScope validationScope)
        {
            // Reused to receive the active part id of each table in turn.
            byte partId;

            // References are collected for every catalog first; duplicate detection and sorting
            // below run once afterwards over the whole active parts of the tables.
            foreach (var indexationContext in contexts)
            {
                var catalog = indexationContext.Catalog;
                // Catalog settings are read from the model info created here, once per catalog.
                var catalogModelInfo = catalog.CreateCatalogModelInfo();
                
                // Stays empty when the setting is absent, which turns the forbidden-reference
                // check off for this catalog.
                string[] warningReferences = ZeroLengthArrays.StringArray;
                string warningReferencesString;
                // For example "Foo;Bar" yields {"Foo","Bar"}.
                if (catalogModelInfo.Settings.TryGetValue(AssemblyProvider.WarningReferencesParamName, out warningReferencesString))
                    warningReferences = warningReferencesString.Split(AssemblyProvider.ReferencesSeparators, StringSplitOptions.RemoveEmptyEntries);
                // Computed once per catalog so the per-library test below is a cheap flag check.
                bool shouldCheckCheckWarningReferences = warningReferences.Length != 0;

                // The defaults are copied into a fresh array each time so that the per-catalog
                // additions appended below never change the shared static array.
                var excludedReferences = new string[AssemblyProvider.ExcludedReferencesByDefault.Length];
                Array.Copy(AssemblyProvider.ExcludedReferencesByDefault, excludedReferences, AssemblyProvider.ExcludedReferencesByDefault.Length);
                string excludedReferencesString;
                if (catalogModelInfo.Settings.TryGetValue(AssemblyProvider.ExcludedReferencesParamName, out excludedReferencesString))
                {
                    // Entries from the catalog setting; an empty or all-separator value adds
                    // nothing.
                    string[] excludedReferences2 = excludedReferencesString.Split(AssemblyProvider.ReferencesSeparators, StringSplitOptions.RemoveEmptyEntries);
                    if (excludedReferences2.Length != 0)
                    {
                        // Catalog-specified exclusions are appended after the defaults; e.g. one
                        // default plus "Foo;Bar" gives three prefixes.
                        Array.Resize(ref excludedReferences, excludedReferences.Length + excludedReferences2.Length);
                        // Fills the tail left by the resize, starting right after the default
                        // entries.
                        Array.Copy(excludedReferences2, 0, excludedReferences, excludedReferences.Length - excludedReferences2.Length, excludedReferences2.Length);
                    }
                }
                    
                // Walks every library row of this catalog; the cursor gives the row's part id and
                // in-part index.
                foreach (var cursormTable in this.assemblyTable.GetRowCursorWhere(assemblyTable.CatalogIdColumn, catalog.CatalogId))
                {
                    // A factory over the row location is used to materialize the indexed library
                    // so its references can be read.
                    var factory = new AssemblyFactory(this, cursormTable.TableRowPartId, cursormTable.TableRowInPartIndex);
                    var assembly = ItemFactoryExtensions.Create<Assembly>(factory);

                    // Libraries signed with the same public key as this library are exempt from
                    // the forbidden-reference check; the check also runs only when the catalog
                    // setting listed at least one name.
                    bool checkWarningReferences = shouldCheckCheckWarningReferences &&
                        !assembly.GetName().GetPublicKey().SequenceEqual(AssemblyProvider.MyPublicKey);
                    
                    // Пополняем список ссылок
                    var referencedAssemblies = assembly.GetReferencedAssemblies();
                    // Each reference of the library is handled independently: excluded, reported
                    // as forbidden, dropped as unresolved, or stored.
                    foreach (var referencedAssembly in referencedAssemblies)
                    {
                        // Matching is by prefix of the full reference name, so the default entry
                        // excludes every reference whose name begins with "System.".
                        if (excludedReferences.Any(r => referencedAssembly.FullName.StartsWith(r))) continue;                   
                        // Forbidden names are compared case-insensitively against the simple name,
                        // while exclusions above use a case-sensitive prefix test on the full
                        // name.
                        if (checkWarningReferences && warningReferences.Contains(referencedAssembly.Name, StringComparer.OrdinalIgnoreCase))
                        {
                            // The message names the referencing library, its CodeBase location and
                            // the referenced full name.
                            validationScope.AddErrorMessage(
                                "Обнаружена недопустимая ссылка сборки [" + assembly.FullName + "], располагающейся по пути [" +
                                assembly.CodeBase + "], на сборку [" + referencedAssembly.FullName + "].");
                            // A forbidden reference is reported but never stored in the reference
                            // table.
                            continue;
                        }

                        // Only references resolvable by simple name to a library already in the
                        // table are recorded; when several versions share a name, the first row
                        // found is used regardless of version.
                        var referenceAssemblyTableRow = assemblyTable.GetRowsWhere(
                            assemblyTable.AssemblyNameColumn, referencedAssembly.Name).FirstOrDefault();
                        // References to libraries that were not indexed, such as framework
                        // libraries outside the exclusion list, are dropped without a message.
                        if (referenceAssemblyTableRow == null) continue;
                        // The referencing library's id is built from the cursor location with
                        // RowId.CreateDataRowId instead of being read from its id column.
                        var assemblyReferenceTableRow = new AssemblyReferenceTableItem
                            {
                                AssemblyId = RowId.CreateDataRowId(cursormTable.TableRowPartId, cursormTable.TableRowInPartIndex),
                                ReferencedAssemblyId = referenceAssemblyTableRow.AssemblyId 
                            };
                        this.assemblyReferenceTable.AddRow(assemblyReferenceTableRow);
                    }
                }
            }

            // Сортируем для дальнейших манипуляций

            if (this.assemblyTable.TryGetActivePartId(out partId))
            {
                // Дубликаты по полному имени
                var duplicates = this.assemblyTable.FindDuplicates(partId, "UqKey");
                // The message for all duplicates of the library table is gathered here and sent as
                // one error.
                var strBuilder = new StringBuilder();
                bool duplicatesFound = false;
                int standardRowIndex;
                // Starts at -1 so the first reported entry never matches it and is always listed.
                int previousStandardRowIndex = -1;
                // Entries in the message are numbered from 1.
                int duplicateIndex = 1;
                foreach (var info in duplicates)
                {
                    duplicatesFound = true;
                    standardRowIndex = info.StandardRowIndex;
                    // FindDuplicates can report several rows for one standard row; consecutive
                    // entries with the same standard row are listed once, so the loop relies on
                    // those entries arriving grouped.
                    if (previousStandardRowIndex == standardRowIndex) continue;
                    previousStandardRowIndex = standardRowIndex;

                    string catalogName, domainName;
                    // Catalog and domain names come from the domain id stored on the standard row
                    // of the duplicate group.
                    this.InteractionBus.MetadataService.GetCatalogDomainNames(
                        this.assemblyTable.GetDomainIdValue(info.PartId, info.StandardRowIndex), out catalogName, out domainName);

                    // Each entry is: number, full library name in brackets, domain, catalog, then
                    // ", " and a newline.
                    strBuilder.Append(duplicateIndex++);
                    strBuilder.Append(". сборка [");
                    // The full name is rebuilt from the four stored columns, so the stored version
                    // must parse and the culture must be valid.
                    strBuilder.Append(AssemblyProvider.CombineAssemblyName(
                        this.assemblyTable.GetAssemblyNameValue(info.PartId, info.StandardRowIndex),
                        this.assemblyTable.GetAssemblyVersionValue(info.PartId, info.StandardRowIndex),
                        this.assemblyTable.GetAssemblyCultureValue(info.PartId, info.StandardRowIndex),
                        this.assemblyTable.GetAssemblyPublicKeyTokenValue(info.PartId, info.StandardRowIndex))
                        );
                    strBuilder.Append("] домена [");
                    strBuilder.Append(domainName);
                    strBuilder.Append("] каталога [");
                    strBuilder.Append(catalogName);
                    strBuilder.Append("], ");
                    strBuilder.Append(Environment.NewLine);                            
                }
                if (duplicatesFound)
                {
                    // Drops the trailing ", " plus the newline added after the last entry so the
                    // list can end with a period instead.
                    strBuilder.Length -= (2 + Environment.NewLine.Length);
                    // The period closes the list, replacing the trimmed separator.
                    strBuilder.Append('.');
                    // Header, two newlines and the list: the three inserts at position 0 run in
                    // reverse order, so the header inserted last ends up first.
                    strBuilder.Insert(0, Environment.NewLine);
                    strBuilder.Insert(0, Environment.NewLine);
                    strBuilder.Insert(0, "Обнаружены дубликаты сборок по полному имени: ");
                    // The error is recorded, but StabilizeIndex still returns true.
                    validationScope.AddErrorMessage(strBuilder.ToString());
                }
                else
                {
                    // The active part is sorted by its primary key only when no duplicates exist;
                    // with duplicates the part stays unsorted and the error is reported instead.
                    this.assemblyTable.SortActivePartByKey("PKey");
                }
            }

            // Same scheme for the catalog attribute table. Attribute rows hold only the library
            // id, so the owning library row is located to obtain its names.
            if (this.assemblyAttributeTable.TryGetActivePartId(out partId))
            {
                // Дубликаты атрибутов
                var duplicates = this.assemblyAttributeTable.FindDuplicates(partId, "UqKey");
                // Separate builder and counters, so numbering restarts at 1 for this table's
                // message.
                var strBuilder = new StringBuilder();
                bool duplicatesFound = false;
                int standardRowIndex;
                int previousStandardRowIndex = -1;
                int duplicateIndex = 1;
                foreach (var info in duplicates)
                {
                    duplicatesFound = true;
                    standardRowIndex = info.StandardRowIndex;
                    if (previousStandardRowIndex == standardRowIndex) continue;
                    previousStandardRowIndex = standardRowIndex;

                    // The library id of the standard attribute row identifies the owning library.
                    int assemblyId = this.assemblyAttributeTable.GetAssemblyIdValue(info.PartId, info.StandardRowIndex);
                    byte assemblyPartId;
                    int assemblyInPartIndex;
                    // The id was written from an existing library row during indexing, so it is
                    // expected to resolve to a location here.
                    this.assemblyTable.TryGetTableRow(assemblyId, out assemblyPartId, out assemblyInPartIndex);

                    string catalogName, domainName;
                    this.InteractionBus.MetadataService.GetCatalogDomainNames(
                        this.assemblyTable.GetDomainIdValue(assemblyPartId, assemblyInPartIndex), out catalogName, out domainName);

                    // Each entry is: number, attribute name, owning library full name, domain and
                    // catalog.
                    strBuilder.Append(duplicateIndex++);
                    strBuilder.Append(". атрибут [");
                    strBuilder.Append(this.assemblyAttributeTable.GetAttributeNameValue(info.PartId, info.StandardRowIndex));
                    strBuilder.Append("] сборки [");
                    strBuilder.Append(AssemblyProvider.CombineAssemblyName(
                        this.assemblyTable.GetAssemblyNameValue(assemblyPartId, assemblyInPartIndex),
                        this.assemblyTable.GetAssemblyVersionValue(assemblyPartId, assemblyInPartIndex),
                        this.assemblyTable.GetAssemblyCultureValue(assemblyPartId, assemblyInPartIndex),
                        this.assemblyTable.GetAssemblyPublicKeyTokenValue(assemblyPartId, assemblyInPartIndex))
                        );
                    strBuilder.Append("] домена [");
                    strBuilder.Append(domainName);
                    strBuilder.Append("] каталога [");
                    strBuilder.Append(catalogName);
                    strBuilder.Append("], ");
                    strBuilder.Append(Environment.NewLine);                            
                }
                if (duplicatesFound)
                {
                    strBuilder.Length -= (2 + Environment.NewLine.Length);
                    strBuilder.Append('.');
                    strBuilder.Insert(0, Environment.NewLine);
                    strBuilder.Insert(0, Environment.NewLine);
                    // Inserted before the list, and itself preceded by the attribute type name and
                    // the opening phrase inserted next, so the text reads phrase, bracketed type
                    // name, this phrase, two newlines, then the list.
                    strBuilder.Insert(0, "] для сборок: ");
                    strBuilder.Insert(0, AssemblyProvider.TypeOfAssemblyCatalogAttribute.Name);
                    strBuilder.Insert(0, "Обнаружены дубликаты атрибутов каталога, задаваемых атрибутом [");
                    validationScope.AddErrorMessage(strBuilder.ToString());
                }
                else
                {
                    // Sorted only when no duplicate attribute was found.
                    this.assemblyAttributeTable.SortActivePartByKey("PKey");
                }
            }

            // Same scheme for references; each entry names both the referencing and the referenced
            // library, each with its domain and catalog.
            if (this.assemblyReferenceTable.TryGetActivePartId(out partId))
            {
                // Дубликаты
                var duplicates = this.assemblyReferenceTable.FindDuplicates(partId, "UqKey");
                var strBuilder = new StringBuilder();
                bool duplicatesFound = false;
                int standardRowIndex;
                int previousStandardRowIndex = -1;
                int duplicateIndex = 1;
                foreach (var info in duplicates)
                {
                    duplicatesFound = true;
                    standardRowIndex = info.StandardRowIndex;
                    if (previousStandardRowIndex == standardRowIndex) continue;
                    previousStandardRowIndex = standardRowIndex;
                    
                    // The referencing library is located from the id on the standard reference
                    // row.
                    int assemblyId = this.assemblyReferenceTable.GetAssemblyIdValue(info.PartId, info.StandardRowIndex);
                    byte assemblyPartId;
                    int assemblyInPartIndex;
                    this.assemblyTable.TryGetTableRow(assemblyId, out assemblyPartId, out assemblyInPartIndex);

                    string catalogName, domainName;
                    this.InteractionBus.MetadataService.GetCatalogDomainNames(
                        this.assemblyTable.GetDomainIdValue(assemblyPartId, assemblyInPartIndex), out catalogName, out domainName);

                    string referencedCatalogName, referencedDomainName;
                    // The referenced library is located the same way, from the second id column.
                    int referencedAssemblyId = this.assemblyReferenceTable.GetReferencedAssemblyIdValue(info.PartId, info.StandardRowIndex);
                    byte referencedPartId;
                    int referencedInPartIndex;
                    this.assemblyTable.TryGetTableRow(referencedAssemblyId, out referencedPartId, out referencedInPartIndex);
                    this.InteractionBus.MetadataService.GetCatalogDomainNames(
                        this.assemblyTable.GetDomainIdValue(referencedPartId, referencedInPartIndex), out referencedCatalogName, out referencedDomainName);

                    // Entry form: number, referencing library, its domain and catalog, then the
                    // referenced library with its domain and catalog.
                    strBuilder.Append(duplicateIndex++);
                    strBuilder.Append(". ссылка сборки [");
                    strBuilder.Append(AssemblyProvider.CombineAssemblyName(
                        this.assemblyTable.GetAssemblyNameValue(assemblyPartId, assemblyInPartIndex),
                        this.assemblyTable.GetAssemblyVersionValue(assemblyPartId, assemblyInPartIndex),
                        this.assemblyTable.GetAssemblyCultureValue(assemblyPartId, assemblyInPartIndex),
                        this.assemblyTable.GetAssemblyPublicKeyTokenValue(assemblyPartId, assemblyInPartIndex))
                        );
                    strBuilder.Append("] домена [");
                    strBuilder.Append(domainName);
                    strBuilder.Append("] каталога [");
                    strBuilder.Append(catalogName);
                    strBuilder.Append("] на сборку [");
                    strBuilder.Append(AssemblyProvider.CombineAssemblyName(
                        this.assemblyTable.GetAssemblyNameValue(referencedPartId, referencedInPartIndex),
                        this.assemblyTable.GetAssemblyVersionValue(referencedPartId, referencedInPartIndex),
                        this.assemblyTable.GetAssemblyCultureValue(referencedPartId, referencedInPartIndex),
                        this.assemblyTable.GetAssemblyPublicKeyTokenValue(referencedPartId, referencedInPartIndex))
                        );
                    strBuilder.Append("] домена [");
                    strBuilder.Append(referencedDomainName);
                    strBuilder.Append("] каталога [");
                    strBuilder.Append(referencedCatalogName);
                    strBuilder.Append("], ");
                    strBuilder.Append(Environment.NewLine);                            
                }
                if (duplicatesFound)
                {
                    // Same trimming of the last separator and newline as for the library table.
                    strBuilder.Length -= (2 + Environment.NewLine.Length);
                    strBuilder.Append('.');
                    strBuilder.Insert(0, Environment.NewLine);
                    strBuilder.Insert(0, Environment.NewLine);
                    // Unlike the attribute message, this header is a single fixed string.
                    strBuilder.Insert(0, "Обнаружены дубликаты ссылок (References) сборок: ");
                    validationScope.AddErrorMessage(strBuilder.ToString());
                }
                else
                {
                    // Sorted only when no duplicate reference was found.
                    this.assemblyReferenceTable.SortActivePartByKey("PKey");
                }
            }

            // The custom-attribute table is sorted without a duplicate check, since
            // MakeIndexByCatalog adds each distinct attribute type only once per library.
            this.assemblyCustomAttributeTable.SortActivePartByKey("PKey");

            // Marks the index ready; set even when duplicates were reported, as the method always
            // returns true.
            this.isStabilized = true;
            // Duplicates only add error messages; they never make this method return false.
            return true;
        }

        /// <summary>
        /// Builds conditions from the request and adds one AssemblyFactory per matching library
        /// row. Nothing is added when condition building reports a fault or no library matches the
        /// attribute filters.
        /// </summary>
        public override void Search(CatalogRequest request, CatalogSearchResult result)
        {
            if (request == null) throw new ArgumentNullException("request");
            if (result == null) throw new ArgumentNullException("result");

            IList<ColumnCondition> conditions;
            // Both Fault and NoResults end the search without touching the result.
            if (this.TryCreateConditions(request, result, out conditions) != CreateConditionsResult.Success) return;

            result.AddFoundFactories(
                this.assemblyTable.GetRowCursorWhere(conditions).Select(cur =>
                    (IItemFactory)new AssemblyFactory(this, cur.TableRowPartId, cur.TableRowInPartIndex)));
        }

        /// <summary>
        /// The element id is taken as the library id; the item type is only checked for null. An
        /// unknown id throws ArgumentOutOfRangeException from the factory constructor.
        /// </summary>
        public override IItemFactory GetFactory(IItemTypeFactory itemType, int elementId)
        {
            if (itemType == null) throw new ArgumentNullException("itemType");
            return new AssemblyFactory(this, elementId);
        }

        /// <summary>
        /// Uses the same conditions as Search but yields EntireAssemblyFactory objects, which can
        /// create only FileInfo.
        /// </summary>
        public override void SearchEntire(CatalogRequest request, CatalogSearchResult result)
        {
            if (request == null) throw new ArgumentNullException("request");
            if (result == null) throw new ArgumentNullException("result");

            IList<ColumnCondition> conditions;
            if (this.TryCreateConditions(request, result, out conditions) != CreateConditionsResult.Success) return;

            result.AddFoundFactories(
                this.assemblyTable.GetRowCursorWhere(conditions).Select(cur =>
                    (IItemFactory)new EntireAssemblyFactory(this, cur.TableRowPartId, cur.TableRowInPartIndex)));
        }

        /// <summary>
        /// Same id handling as GetFactory, but the returned factory refuses to create the library
        /// itself.
        /// </summary>
        public override IItemFactory GetEntireFactory(IItemTypeFactory itemType, int elementId)
        {
            if (itemType == null) throw new ArgumentNullException("itemType");
            return new EntireAssemblyFactory(this, elementId);
        }

        /// <summary>
        /// True once StabilizeIndex has run on this instance.
        /// </summary>
        public bool IsStabilized
        {
            get { return this.isStabilized; }
        }

        /// <summary>
        /// Filters the library table by the catalog's id; the catalog argument is not checked for
        /// null.
        /// </summary>
        public IEnumerable<IAssemblyFactory> GetFactoriesByCatalog(ICatalogItemFactory catalog)
        {
            return this.assemblyTable.GetRowCursorWhere(this.assemblyTable.CatalogIdColumn, catalog.CatalogId)
                .Select(ci => new AssemblyFactory(this, ci.TableRowPartId, ci.TableRowInPartIndex));
        }

        /// <summary>
        /// Two-step lookup: custom-attribute rows matching the type's three name parts give library
        /// ids, which are then filtered by catalog in the library table.
        /// </summary>
        public IEnumerable<IAssemblyFactory> GetFactoriesByCatalogAndCustomAttribute(ICatalogItemFactory catalog, Type customAttributeType)
        {
            string namespaceName, declaringTypeNames, typeName;
            // Same split as during indexing, so the three parts match the stored columns.
            TypeProvider.SplitTypeName(customAttributeType, out namespaceName, out declaringTypeNames, out typeName);

            var assemblyIdArray = this.assemblyCustomAttributeTable.GetRowCursorWhere(
                this.assemblyCustomAttributeTable.AttributeTypeNamespaceColumn.CreateInCondition(namespaceName),
                this.assemblyCustomAttributeTable.AttributeDeclaringTypeNamesColumn.CreateInCondition(declaringTypeNames),
                this.assemblyCustomAttributeTable.AttributeTypeNameColumn.CreateInCondition(typeName))
                .Select(cur => this.assemblyCustomAttributeTable.GetAssemblyIdValue(cur.TableRowPartId, cur.TableRowInPartIndex))
                .ToArray();

            // Returns early so no IN condition is built with an empty id list.
            if (assemblyIdArray.Length < 1) return Enumerable.Empty<IAssemblyFactory>(); 

            // Both conditions must hold: the row is in the catalog and its id is among those
            // carrying the attribute type.
            var conditions = new ColumnCondition[]
                {
                    this.assemblyTable.CatalogIdColumn.CreateInCondition(catalog.CatalogId),
                    this.assemblyTable.AssemblyIdColumn.CreateInCondition(assemblyIdArray)
                };

            return this.assemblyTable.GetRowCursorWhere(conditions)
                .Select(cr => new AssemblyFactory(this, cr.TableRowPartId, cr.TableRowInPartIndex));
        }

        /// <summary>
        /// Same attribute lookup without a catalog filter; yields one factory per custom-attribute
        /// row found.
        /// </summary>
        public IEnumerable<IAssemblyFactory> GetFactoriesByCustomAttribute(Type customAttributeType)
        {
            string namespaceName, declaringTypeNames, typeName;
            TypeProvider.SplitTypeName(customAttributeType, out namespaceName, out declaringTypeNames, out typeName);

            var assemblyIdArray = this.assemblyCustomAttributeTable.GetRowCursorWhere(
                this.assemblyCustomAttributeTable.AttributeTypeNamespaceColumn.CreateInCondition(namespaceName),
                this.assemblyCustomAttributeTable.AttributeDeclaringTypeNamesColumn.CreateInCondition(declaringTypeNames),
                this.assemblyCustomAttributeTable.AttributeTypeNameColumn.CreateInCondition(typeName))
                .Select(cur => this.assemblyCustomAttributeTable.GetAssemblyIdValue(cur.TableRowPartId, cur.TableRowInPartIndex))
                .ToArray();
            // An empty id list gives an empty sequence.
            int length = assemblyIdArray.Length;
            if (length < 1) return Enumerable.Empty<IAssemblyFactory>();
            // Unlike the catalog-filtered variant, this builds factories directly from ids, so
            // each id must still exist in the library table or construction throws.
            return assemblyIdArray.Select(id => new AssemblyFactory(this, id));
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException when the id has no row in the library table.
        /// </summary>
        public IAssemblyFactory GetFactoryByAssemblyId(int assemblyId)
        {
            return new AssemblyFactory(this, assemblyId);
        }

        /// <summary>
        /// Same id check as GetFactoryByAssemblyId; the returned factory supports only FileInfo.
        /// </summary>
        public IAssemblyFactory GetEntireFactoryByAssemblyId(int assemblyId)
        {
            return new EntireAssemblyFactory(this, assemblyId);
        }

        /// <summary>
        /// Exact match on all four identity columns, so a name without a version cannot be searched
        /// because SplitAssemblyName calls Version.ToString.
        /// </summary>
        public IEnumerable<IAssemblyFactory> GetFactoriesByName(AssemblyName assemblyName)
        {
            string name, verison, culture, publicKeyToken;
            AssemblyProvider.SplitAssemblyName(assemblyName, out name, out verison, out culture, out publicKeyToken);

            // A culture-neutral name matches rows whose stored culture is the empty string that
            // SplitAssemblyName produced.
            var row = this.assemblyTable.GetRowCursorWhere(
                this.assemblyTable.AssemblyNameColumn.CreateInCondition(name),
                this.assemblyTable.AssemblyVersionColumn.CreateInCondition(verison),
                this.assemblyTable.AssemblyCultureColumn.CreateInCondition(culture),
                this.assemblyTable.AssemblyPublicKeyTokenColumn.CreateInCondition(publicKeyToken))
                .Select(ci => new AssemblyFactory(this, ci.TableRowPartId, ci.TableRowInPartIndex));
            return row;
        }

        /// <summary>
        /// Проверяет наличие ссылки на сборку в указанном каталоге.
        /// </summary>
        /// <param name="assemblyId">Идентификатор сборки</param>
        /// <param name="catalog">Экземпляр каталога</param>
        /// <returns>Есть ли у сборки с указанным идентификатором ссылка на сборку, расположенную в указанном каталоге.</returns>
        public bool HasReferencesToCatalog(int assemblyId, ICatalogItemFactory catalog)
        {
            // The catalog id is read once and compared with the catalog id of each referenced
            // library.
            int catalogId = catalog.CatalogId;

            // Returns true at the first reference row of this library whose target lies in the
            // catalog.
            foreach (var cursor in assemblyReferenceTable.GetRowCursorWhere(assemblyReferenceTable.AssemblyIdColumn.CreateInCondition(assemblyId)))
            {
                int referencedId = assemblyReferenceTable.GetReferencedAssemblyIdValue(cursor.TableRowPartId, cursor.TableRowInPartIndex);
                byte partId;
                int inPartIndex;
                // Each stored reference was resolved to an indexed library, so the referenced id
                // is expected to have a row here.
                assemblyTable.TryGetTableRow(referencedId, out partId, out inPartIndex);
                // Compares the referenced library's catalog with the requested one.
                if (assemblyTable.GetCatalogIdValue(partId, inPartIndex) == catalogId) return true;
            }
            // Also returned when the library has no reference rows at all.
            return false;
        }

        /// <summary>
        /// Builds column conditions for a search. Returns Fault if the result already reports
        /// failure, NoResults when attribute filters match no library, and Success otherwise.
        /// </summary>
        private CreateConditionsResult TryCreateConditions(CatalogRequest request, CatalogSearchResult result, out IList<ColumnCondition> conditions)
        {
            // The result argument is not checked for null and is dereferenced below.
            if (request == null) throw new ArgumentNullException("request");

            // The request's condition count is used only as the initial capacity.
            conditions = new List<ColumnCondition>(request.ConditionsCount);
            // Catalog, domain and item path each add an IN condition on the library table; the
            // item path is matched against the simple library name.
            if (request.HasCatalog) conditions.Add(assemblyTable.CatalogIdColumn.CreateInCondition(request.Catalog.CatalogId));
            if (request.HasDomain) conditions.Add(assemblyTable.DomainIdColumn.CreateInCondition(request.Domain.DomainId));
            if (request.HasItemPath) conditions.Add(assemblyTable.AssemblyNameColumn.CreateInCondition(request.ItemPath));
            // Each non-Name filter becomes a pair of conditions on the attribute table: attribute
            // name and attribute value.
            var attributeConditions = new List<ColumnCondition[]>();
            if (request.HasFilters)
            {
                // Filters are processed in request order; a Name filter goes directly into the
                // main conditions list.
                for (int len = request.Filters.Length, i = 0; i < len; i++)
                {
                    var item = request.Filters[i];
                    // The "Name" filter key matches the library name column; any other key is
                    // treated as a catalog-attribute name whose value must match.
                    if (AssemblyProvider.FilterNames.Name.Equals(item.Key, StringComparison.OrdinalIgnoreCase))
                        conditions.Add(assemblyTable.AssemblyNameColumn.CreateInCondition(item.Value));
                    else
                    {
                        attributeConditions.Add(new[]
                            {
                                assemblyAttributeTable.AttributeNameColumn.CreateInCondition(item.Key),
                                assemblyAttributeTable.AttributeValueColumn.CreateInCondition(item.Value)
                            });
                    }
                }
            }

            // Checked only after the conditions are built; a failure already recorded in the
            // result stops the search.
            if (!result.Success) return CreateConditionsResult.Fault;

            // With no attribute filters, the library table conditions alone are enough.
            if (attributeConditions.Count < 1) return CreateConditionsResult.Success; // Фильтров по атрибутам нет.

            // Уточняем условие запроса
            //
            IEnumerable<int> filteredAssemblyIds = null;
            // Each filter yields a set of library ids, and the sets are intersected so a library
            // must satisfy every attribute filter; for example {1,2,3} and {2,3,5} give {2,3}.
            foreach (var attributeCondition in attributeConditions)
            {
                // Ids of libraries that have an attribute with this exact name and value.
                var ids = this.assemblyAttributeTable.GetRowCursorWhere(attributeCondition)
                    .Select(cur => this.assemblyAttributeTable.GetAssemblyIdValue(cur.TableRowPartId, cur.TableRowInPartIndex))
                    .ToArray();
                // The first filter seeds the set; each later one narrows it.
                filteredAssemblyIds = filteredAssemblyIds == null ? ids : filteredAssemblyIds.Intersect(ids).ToArray();
            }
            var filteredAssemblyIdArray = filteredAssemblyIds.ToArray();

            // An empty intersection means no library can match, reported as NoResults so the
            // caller skips the table query.
            if (filteredAssemblyIdArray.Length < 1) return CreateConditionsResult.NoResults;
            // Attribute filters are resolved first into a set of library ids, which then narrows
            // the main table query as an IN condition.
            conditions.Insert(0, this.assemblyTable.AssemblyIdColumn.CreateInCondition(filteredAssemblyIdArray));
            // The id condition has been placed first in the list, ahead of the catalog, domain and
            // name conditions.
            return CreateConditionsResult.Success;

        }

        /// <summary>
        /// Resolves the file's identity, then loads it from the library cache by id. Never throws
        /// for unreadable or invalid images: those errors are returned in exception with false.
        /// </summary>
        private bool TryToLoadAssemblyFile(FileInfo assemblyFileInfo, bool reflectionOnly, out Assembly assembly, out short assemblyCacheId, out Exception exception)
        {
            // Two stages: read the manifest identity and look up its cache id, then load the
            // library from the cache by that id.
            try
            {
                // GetAssemblyName reads only the manifest; it throws BadImageFormatException for
                // non-.NET files and FileLoadException for unreadable ones, both caught below.
                var name = AssemblyName.GetAssemblyName(assemblyFileInfo.FullName);

                // A library missing from the cache is a failure, even when the file itself is
                // readable.
                if (!this.assemblyCache.TryGetAssemblyId(name, out assemblyCacheId))
                {
                    // The cache lookup failed, so a descriptive exception is returned; the out
                    // cache id keeps whatever TryGetAssemblyId set.
                    exception = new InvalidOperationException(String.Format(
                       "Не удалось определить уникальный идентификатор сборки [{0}] по пути [{1}] в кэше сборок. Вероятные причины: кэш сборок не создан или устарел.",
                        name.FullName, assemblyFileInfo.FullName));
                    assembly = null;
                    return false;
                }

                try
                {
                    // reflectionOnly selects between the two cache load methods; indexing passes
                    // false.
                    assembly = reflectionOnly
                                   ? this.assemblyCache.GetAssemblyByIdReflectionOnly(assemblyCacheId, true)
                                     : this.assemblyCache.GetAssemblyById(assemblyCacheId, true, true);
                }
                catch (Exception loadFromCacheException)
                {
                    // Any failure while loading from the cache is wrapped in a FileLoadException
                    // with the original as inner exception.
                    exception = new FileLoadException(String.Format(
                        "Не удалось выполнить загрузку сборки [{0}] по пути [{1}] из кэша сборок. Вероятная причина: кэш сборок устарел.",
                        name.FullName, assemblyFileInfo.FullName), loadFromCacheException);
                    assembly = null;
                    return false;
                }
                // The null exception marks success for the caller.
                exception = null;
                return true;
            }
            catch (FileLoadException e)
            {
                // A cache id of -1 marks that no id was obtained for the file.
                assembly = null;
                assemblyCacheId = -1;
                exception = e;
                return false;
            }
            catch (BadImageFormatException e)
            {
                // Non-.NET or corrupt images end here with the same -1 cache id and no library.
                assembly = null;
                assemblyCacheId = -1;
                exception = e;
                return false;
            }
        }

        /// <summary>
        /// Splits a name into the four stored text columns. Version must not be null, and the token
        /// is null when the name carries none.
        /// </summary>
        public static void SplitAssemblyName(AssemblyName name, out string assemblyName, out string assemblyVersion, out string assemblyCulture, out string assemblyPublicKeyToken)
        {
            // Simple name, for example "Foo".
            assemblyName = name.Name;
            assemblyVersion = name.Version.ToString();
            // The invariant culture gives an empty string.
            assemblyCulture = name.CultureInfo.Name;
            // Hex text of the token, or null as described below.
            assemblyPublicKeyToken = AssemblyProvider.GetAssemblyPublicKeyTokenString(name);
        }

        /// <summary>
        /// Rebuilds a name from stored columns; the version must parse with Version.Parse and the
        /// culture string must be a valid culture name.
        /// </summary>
        public static AssemblyName CombineAssemblyName(string assemblyName, string assemblyVersion, string assemblyCulture, string assemblyPublicKeyToken)
        {
            // Inverse of SplitAssemblyName: the stored version and culture strings are parsed back
            // into objects.
            var name = new AssemblyName
                {
                    Name = assemblyName,
                    Version = Version.Parse(assemblyVersion),
                    CultureInfo = new System.Globalization.CultureInfo(assemblyCulture),
                };
            // A null token string gives a null token; an empty string gives an empty array.
            name.SetPublicKeyToken(AssemblyProvider.GetAssemblyPublicKeyToken(assemblyPublicKeyToken));
            return name;
        }

        // Строковое представление PublicKeyToken
        private static string GetAssemblyPublicKeyTokenString(AssemblyName assemblyName)
        {
            // GetPublicKeyToken returns null when no token is set, and an empty array for an
            // unsigned name, which becomes an empty string.
            byte[] array = assemblyName.GetPublicKeyToken();
            // The null case is kept distinct from an empty token all the way to the stored column.
            if (array == null) return null;
            int len = array.Length;
            // Capacity of two characters per byte.
            var strBuilder = new StringBuilder(len * 2);
            for (int i = 0; i < len; i++)
            {
                // Two lower-case hex digits per byte, e.g. bytes 0x0A,0xFF give "0aff".
                strBuilder.AppendFormat(AssemblyProvider.PublicKeyTokenHexFormat, array[i]);
            }
            return strBuilder.ToString();
        }

        // PublicKeyToken из строкового представления
        private static byte[] GetAssemblyPublicKeyToken(string tokenString)
        {
            // Null stays null so the round trip with GetAssemblyPublicKeyTokenString is kept.
            if (tokenString == null) return null;
            // Two characters per byte; an odd trailing character is ignored, e.g. "0aff" gives 2
            // bytes {0x0A, 0xFF}.
            int length = tokenString.Length >> 1;
            byte[] token = new byte[length];
            for (int i = 0; i < length; ++i)
            {
                // Each two-character slice is parsed as hex; a non-hex pair throws
                // FormatException.
                token[i] = byte.Parse(tokenString.Substring(i << 1, 2), System.Globalization.NumberStyles.HexNumber);
            }
            return token;
        }

        /// <summary>
        /// Lazily reads one row of the library table, located by part id and in-part index; every
        /// property reads the table on access.
        /// </summary>
        private class AssemblyFactory : ItemFactoryBase, IAssemblyFactory
        {
            /// <summary>
            /// The two types this factory can create: the library and its file.
            /// </summary>
            private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(
                new[] { CoreTypeConstants.TypeOfAssembly, CoreTypeConstants.TypeOfFileInfo });

            /// <summary>
            /// The row location is fixed at construction; properties read the table at that
            /// location on every access.
            /// </summary>
            private readonly AssemblyProvider provider;
            private readonly byte partId;
            private readonly int inPartIndex;

            /// <summary>
            /// Resolves the row location from a library id.
            /// </summary>
            public AssemblyFactory(AssemblyProvider provider, int assemblyId)
            {
                if (provider == null) throw new ArgumentNullException("provider");
                this.provider = provider;

                // An id not present in the table raises ArgumentOutOfRangeException instead of
                // yielding a factory for an invalid row.
                if (!this.provider.assemblyTable.TryGetTableRow(assemblyId, out this.partId, out this.inPartIndex))
                    throw new ArgumentOutOfRangeException("assemblyId");
            }

            /// <summary>
            /// Takes a location straight from a table cursor without checking that it exists.
            /// </summary>
            public AssemblyFactory(AssemblyProvider provider, byte partId, int inPartIndex)
            {
                if (provider == null) throw new ArgumentNullException("provider");
                this.provider = provider;
                this.partId = partId;
                this.inPartIndex = inPartIndex;
            }

            public override System.Collections.ObjectModel.ReadOnlyCollection<System.Type> CreatableTypes
            {
                get { return PrivateCreatableTypes; }
            }

            /// <summary>
            /// The relative address is built from the catalog and domain names of the row's domain,
            /// the group name and the simple library name.
            /// </summary>
            public override CatalogAddress GetAddress()
            {
                string catalogName, domainName;
                provider.InteractionBus.MetadataService.GetCatalogDomainNames(DomainId, out catalogName, out domainName);
                return new CatalogAddress(CatalogAddressSchemas.Relative, catalogName, domainName, AssemblyGroupName, AssemblyName);
            }

            public override string ItemType
            {
                get { return AssemblyItemTypeName; }
            }

            /// <summary>
            /// Handles the library and FileInfo types here and passes every other type to the base
            /// implementation.
            /// </summary>
            public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
            {
                if (typeToBuild == null) throw new ArgumentNullException("typeToBuild");
                if (parameters == null) throw new ArgumentNullException("parameters");

                // For the library type, reads the reflection-only flag from the creation
                // parameters and loads through CreateAssembly.
                if (typeToBuild == CoreTypeConstants.TypeOfAssembly)
                {
                    bool reflectionOnly;
                    // The optional creation argument selects reflection-only loading and defaults
                    // to false.
                    if (!this.TryGetArgumentIfAny(typeToBuild, parameters, false, out reflectionOnly, out exception))
                    {
                        instance = null;
                        return false;
                    }
                    // Goes through the virtual CreateAssembly, so a derived factory can refuse
                    // this path.
                    instance = CreateAssembly(reflectionOnly);
                    exception = null;
                    return true;
                }
                // For FileInfo, the file is resolved through the file provider by the stored file
                // id.
                if (typeToBuild == CoreTypeConstants.TypeOfFileInfo)
                {
                    instance = CreateFileInfo();
                    exception = null;
                    return true;
                }
                return this.TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
            }

            /// <summary>
            /// These properties return the current column values of this factory's row, not values
            /// captured at construction.
            /// </summary>
            public int AssemblyId
            {
                get { return this.provider.assemblyTable.GetAssemblyIdValue(this.partId, this.inPartIndex); }
            }

            public int CatalogId
            {
                get { return this.provider.assemblyTable.GetCatalogIdValue(this.partId, this.inPartIndex); }
            }

            public int DomainId
            {
                get { return this.provider.assemblyTable.GetDomainIdValue(this.partId, this.inPartIndex); }
            }

            public string AssemblyName
            {
                get { return this.provider.assemblyTable.GetAssemblyNameValue(this.partId, this.inPartIndex); }
            }

            public string AssemblyCulture
            {
                get { return this.provider.assemblyTable.GetAssemblyCultureValue(this.partId, this.inPartIndex); }
            }

            public string AssemblyVersion
            {
                get { return this.provider.assemblyTable.GetAssemblyVersionValue(this.partId, this.inPartIndex); }
            }

            public string AssemblyPublicKeyToken
            {
                get { return this.provider.assemblyTable.GetAssemblyPublicKeyTokenValue(this.partId, this.inPartIndex); }
            }

            public int FileId
            {
                get { return this.provider.assemblyTable.GetFileIdValue(this.partId, this.inPartIndex); }
            }

            public int AssemblyCacheId
            {
                get { return this.provider.assemblyTable.GetAssemblyCacheIdValue(this.partId, this.inPartIndex); }
            }

            public string FullAssemblyName
            {
                get
                {
                    var name = AssemblyProvider.CombineAssemblyName(AssemblyName, AssemblyVersion, AssemblyCulture, AssemblyPublicKeyToken);
                    return name.FullName;
                }
            }

            /// <summary>
            /// Loads from the cache by the stored cache id, without touching the original file
            /// path.
            /// </summary>
            public virtual Assembly CreateAssembly(bool reflectionOnly)
            {
                // The cache id was stored from a short at indexing time, so this narrowing cast
                // does not lose data.
                short assemblyCacheId = (short)this.AssemblyCacheId;
                // Same choice of cache method as in TryToLoadAssemblyFile.
                return reflectionOnly
                            ? provider.assemblyCache.GetAssemblyByIdReflectionOnly(assemblyCacheId, true)
                              : provider.assemblyCache.GetAssemblyById(assemblyCacheId, true, true);
            }

            /// <summary>
            /// The FileInfo is produced by the file provider's factory for the stored file id.
            /// </summary>
            public System.IO.FileInfo CreateFileInfo()
            {
                var factory = this.provider.fileProvider.GetFactoryByFileId(this.FileId);
                return factory.CreateFileInfo();
            }
        }

        /// <summary>
        /// A factory variant that can only produce FileInfo; creating the library itself is refused
        /// with an ItemFactoryException.
        /// </summary>
        private sealed class EntireAssemblyFactory : AssemblyFactory
        {
            /// <summary>
            /// Only FileInfo is listed as creatable.
            /// </summary>
            private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(
                new[] { CoreTypeConstants.TypeOfFileInfo });

            /// <summary>
            /// Same id validation as the base constructor.
            /// </summary>
            public EntireAssemblyFactory(AssemblyProvider provider, int assemblyId) : base(provider, assemblyId) { }

            /// <summary>
            /// Same unchecked location as the base constructor.
            /// </summary>
            public EntireAssemblyFactory(AssemblyProvider provider, byte partId, int inPartIndex) : base(provider, partId, inPartIndex) { }

            public override System.Collections.ObjectModel.ReadOnlyCollection<System.Type> CreatableTypes
            {
                get { return PrivateCreatableTypes; }
            }

            /// <summary>
            /// There is no library branch here; any type other than FileInfo, including the library
            /// type, goes to TryToCreateBase.
            /// </summary>
            public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
            {
                if (typeToBuild == null) throw new ArgumentNullException("typeToBuild");
                if (parameters == null) throw new ArgumentNullException("parameters");

                if (typeToBuild == CoreTypeConstants.TypeOfFileInfo)
                {
                    instance = CreateFileInfo();
                    exception = null;
                    return true;
                }
                // Every type other than FileInfo is decided by the base implementation.
                return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
            }

            /// <summary>
            /// The exception carries this factory's address, the library type and the
            /// RequestedTypeNotSupported code.
            /// </summary>
            public override Assembly CreateAssembly(bool reflectionOnly)
            {
                throw new ItemFactoryException(GetAddress(), CoreTypeConstants.TypeOfAssembly, ItemFactoryErrorCode.RequestedTypeNotSupported);
            }
        }

        /// <summary>
        /// Содержит имена фильтров, специфичных для провайдера.
        /// </summary>
        public static class FilterNames
        {
            /// <summary>
            /// Имя фильтра, который производит отбор по имени сборки.
            /// </summary>
            public const string Name = "Name";
        }

        /// <summary>
        /// Read-only view of one library row as returned by the lookup methods: identity columns,
        /// owning catalog, domain and file, cache id, and the two creation methods.
        /// </summary>
        public interface IAssemblyFactory : IItemFactory
        {
            int AssemblyId { get; }

            int CatalogId { get; }

            int DomainId { get; }

            string AssemblyName { get; }

            string AssemblyCulture { get; }

            string AssemblyVersion { get; }

            string AssemblyPublicKeyToken { get; }

            int FileId { get; }

            /// <summary>
            /// Cache id saved during indexing; CreateAssembly narrows it to short before loading.
            /// </summary>
            int AssemblyCacheId { get; }

            /// <summary>
            /// Rebuilt from the four name columns on each access.
            /// </summary>
            string FullAssemblyName { get; }

            /// <summary>
            /// The Entire variant throws ItemFactoryException instead of loading.
            /// </summary>
            Assembly CreateAssembly(bool reflectionOnly);

            /// <summary>
            /// Available from both factory variants.
            /// </summary>
            System.IO.FileInfo CreateFileInfo();
        }
    }
}
