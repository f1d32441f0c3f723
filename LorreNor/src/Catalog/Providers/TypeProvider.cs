/*
 * Indexes the public types of a catalog's assemblies into four tables (types, per-type attributes,
 * base types and type-to-base derivations) and answers lookups against them. Initialize must run
 * first: it binds the tables, creating them during static indexation and fetching existing ones
 * otherwise, and resolves the assembly provider, builder service and assembly cache that later
 * calls rely on. MakeIndexByCatalog gathers descriptors per assembly, resolves marker attributes
 * and marker base types, then writes rows. StabilizeIndex checks for duplicate type names and
 * sorts the tables. The search and factory methods return TypeFactory or EntireTypeFactory objects
 * that read columns back from a row located by part id and in-part index.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime;
using System.Runtime.Caching;
using System.Security.Cryptography;
using System.Text;

using LorreNor.Catalog.Caching;
using LorreNor.Catalog.Configuration;
using LorreNor.Catalog.Providers;
using LorreNor.PygmyDatabase;
using LorreNor.Shared;
using LorreNor.Hosting;
using LorreNor.Validation;

namespace LorreNor.Catalog.Providers
{
    /// <summary>
    /// Catalog provider for the "Type" item kind. Indexing state lives partly in tables shared
    /// through the database and partly in the searchableAttributeTypes field, which persists on the
    /// instance between indexation calls.
    /// </summary>
    public sealed class TypeProvider : CatalogProviderBase
    {
        /// <summary>
        /// Reported as ItemType by every TypeFactory and listed as the single item type in the
        /// provider spec.
        /// </summary>
        public const string TypeItemTypeName = "Type";
        /// <summary>
        /// Used as the group segment of every address built by TypeFactory.GetAddress and as the
        /// only group in the provider spec.
        /// </summary>
        public const string TypeGroupName = "Types";
        /// <summary>
        /// Separates namespace segments in the split and combine helpers; the last occurrence
        /// before the short name marks the end of the namespace.
        /// </summary>
        public const char NamespaceSeparatorChar = '.';
        /// <summary>
        /// Separates nested type names, matching the reflection FullName form, so "N.Outer+Inner"
        /// keeps "Outer" as declaring type names and "Inner" as the short name.
        /// </summary>
        public const char NestedClassSeparatorChar = '+';

        /// <summary>
        /// Assigned only in Initialize; every indexation, search and factory member reads these
        /// tables, so calling any of them before Initialize fails on a null table.
        /// </summary>
        private TypeTable typeTable;
        private TypeAttributeTable typeAttributeTable;
        private BaseTypeTable baseTypeTable;
        private TypeDerivationTable typeDerivationTable;

        /// <summary>
        /// Resolved from the interaction bus in Initialize; supplies assembly factories by catalog,
        /// by name and by assembly id for both indexation and type loading.
        /// </summary>
        private AssemblyProvider assemblyProvider;
        /// <summary>
        /// Compared by reference in GetTypeInstanceInternal to decide whether a caller-supplied
        /// environment should be asked for its own builder service.
        /// </summary>
        private IServiceProvider defaultServiceProvider;
        private IBuilderService defaultBuilderService;
        /// <summary>
        /// Keyed by TypeId and consulted by TypeFactory.TypeFullName before it rebuilds the name
        /// from the three stored parts; Initialize sets it to the null caching provider instance.
        /// </summary>
        private ICatalogCachingProvider<int, string> typeFullNameCache;
        /// <summary>
        /// Used to turn a stored assembly cache id back into an Assembly when a base-type row has
        /// no TypeId, and to look up the cache id when a base-type row is written.
        /// </summary>
        private AssemblyCache assemblyCache;

        /// <summary>
        /// Collects non-sealed attribute types marked with LogicalCatalogSearchableAttribute. Only
        /// Add is called on it in this class, so types found while indexing one catalog stay in
        /// effect for every later MakeIndexByCatalog call on the same instance.
        /// </summary>
        private readonly HashSet<Type> searchableAttributeTypes = new HashSet<Type>();

        /// <summary>
        /// Shared, immutable spec: one item type, one group, the three path segment names as given,
        /// an empty fourth array, and all four catalog purposes combined.
        /// </summary>
        private static readonly CatalogProviderSpec PrivateProviderSpec =
            new CatalogProviderSpec(
                typeof(TypeProvider),
                new[] { TypeItemTypeName, },
                new[] { TypeGroupName },
                new[] { "Domain", "Group", "Assembly" },
                ZeroLengthArrays.StringArray,
                CatalogPurposeMask.Design | CatalogPurposeMask.Runtime  |
                CatalogPurposeMask.Entire | CatalogPurposeMask.Publish);

        public override CatalogProviderSpec ProviderSpec
        {
            get
            {
                return PrivateProviderSpec;
            }
        }

        /// <summary>
        /// Binds tables and services once per provider instance; all indexation and search members
        /// depend on the fields set here.
        /// </summary>
        public override void Initialize(
            ICatalogInteractionBus interactionBus,
            IDatabase database)
        {
            // Runs before the InteractionBus property is read on the next line to obtain the
            // assembly provider.
            base.Initialize(interactionBus, database);
            assemblyProvider = InteractionBus.GetProviderInstance<AssemblyProvider>();

            defaultServiceProvider = interactionBus.DefaultServiceProvider;
            // The cast result may be null; GetTypeInstanceInternal checks for a null builder and
            // falls back to Activator.CreateInstance in that case.
            defaultBuilderService = (IBuilderService)defaultServiceProvider.GetService(CoreTypeConstants.TypeOfIBuilderService);
            assemblyCache = AssemblyCache.GetCurrentCache();

            // Static indexation starts with fresh tables added to the database; every other work
            // mode reads the tables already present, so searching in those modes needs a database
            // that was indexed earlier.
            if (interactionBus.WorkMode == CatalogWorkMode.StaticIndexation)
            {
                typeTable = database.AddNewTable<TypeTable>();
                typeAttributeTable = database.AddNewTable<TypeAttributeTable>();
                baseTypeTable = database.AddNewTable<BaseTypeTable>();
                typeDerivationTable = database.AddNewTable<TypeDerivationTable>();
            }
            else
            {
                typeTable = database.GetTable<TypeTable>();
                typeAttributeTable = database.GetTable<TypeAttributeTable>();
                baseTypeTable = database.GetTable<BaseTypeTable>();
                typeDerivationTable = database.GetTable<TypeDerivationTable>();
            }

            typeFullNameCache = NullCatalogCachingProvider<int, string>.Instance;
        }

        /// <summary>
        /// These Type values are compared by reference against attribute types and base types
        /// during indexation.
        /// </summary>
        private static readonly Type TypeOfILogicalCatalogIndexedTypesProvider = typeof(ILogicalCatalogIndexedTypesProvider);
        private static readonly Type TypeOfLogicalCatalogTypeAttribute = typeof(LogicalCatalogTypeAttribute);
        private static readonly Type TypeOfCatalogProviderMarkerAttributeDefinitionAttribute = typeof(CatalogProviderMarkerAttributeDefinitionAttribute);
        private static readonly Type TypeOfCatalogProviderMarkerBaseTypeAttribute = typeof(CatalogProviderMarkerBaseTypeDefinitionAttribute);
        private static readonly Type TypeOfLogicalCatalogSearchableAttributeAttribute = typeof(LogicalCatalogSearchableAttribute);

        private static readonly Type TypeOfAttribute = typeof(Attribute);

        /// <summary>
        /// Builds the index for one catalog in four stages: collect marker attributes already
        /// declared by indexed providers, scan each assembly's exported types into descriptors,
        /// resolve marker base-type definitions (same catalog, other catalog or no catalog), then
        /// write base types first and plain types second. Any validation error found during
        /// scanning stops the method before rows are written.
        /// </summary>
        public override void MakeIndexByCatalog(
            ICatalogItemFactory catalog,
            IValidationScope validationScope)
        {
            // Only catalog is checked; validationScope is used directly and must not be null.
            if (catalog == null) throw new ArgumentNullException("catalog");

            CatalogModelInfo model = catalog.CreateCatalogModelInfo();
            // The catalog's single purpose decides which marker attributes and base types apply;
            // definitions for other purposes are merged or skipped rather than reported.
            CatalogPurpose purpose = model.Purpose;
            int catalogId = catalog.CatalogId;

            // Starts at 100 slots and grows per assembly so every exported type fits;
            // descriptorsLength counts the slots in use.
            TypeDescriptor[] descriptors = new TypeDescriptor[100];
            int descriptorsLength = 0;
            // baseTypeDescriptors holds every type of this catalog flagged as a base type,
            // whatever its purposes; each is written to the base-type table later.
            List<TypeDescriptor> baseTypeDescriptors = new List<TypeDescriptor>(16);
            List<BaseTypeDefinition> baseTypeDefinitions = new List<BaseTypeDefinition>(8);
            // Only base types whose purposes include the current one go here;
            // TypeDescriptor.Update matches derived types against this list.
            List<BaseTypeDescriptor> baseTypes = new List<BaseTypeDescriptor>(16);

            // Markers checked on the type alone (inherit false); inheritedMarkers are also found
            // through base classes.
            HashSet<Type> notInheritedMarkers = new HashSet<Type>();
            HashSet<Type> inheritedMarkers = new HashSet<Type>();

            // Reads marker definitions from types already in the attribute table, so providers
            // indexed in earlier catalogs contribute markers; unlike the per-type checks below,
            // these definitions are filtered by purpose but not validated.
            foreach (ITypeFactory searchableAttributeTypeFactory in GetFactoriesByCustomAttribute(TypeOfCatalogProviderMarkerAttributeDefinitionAttribute))
            {
                // Loads the provider type through its factory so its attributes can be read by
                // reflection.
                Type searchableAttributeType = searchableAttributeTypeFactory.CreateCorrespondingType(false);
                object[] markerAttributes = searchableAttributeType.GetCustomAttributes(false);
                int markerAttributesLength = markerAttributes.Length;
                for (int j = 0; j < markerAttributesLength; j++)
                {
                    object attribute = markerAttributes[j];
                    CatalogProviderMarkerAttributeDefinitionAttribute markerAttribute = attribute as CatalogProviderMarkerAttributeDefinitionAttribute;
                    if (markerAttribute == null) continue;
                    Type markerAttributeType = markerAttribute.MarkerAttributeType;
                    // A definition whose purposes exclude the current catalog purpose is dropped
                    // silently.
                    if (!markerAttribute.CatalogPurposes.HasPurpose(purpose)) continue;
                    if (markerAttribute.Inherit) inheritedMarkers.Add(markerAttributeType);
                    else notInheritedMarkers.Add(markerAttributeType);
                }
            }

            // One pass per assembly registered for this catalog; a failure to load the assembly or
            // to list its public types is recorded and then rethrown, ending the whole indexation.
            foreach (AssemblyProvider.IAssemblyFactory assemblyFactory in assemblyProvider.GetFactoriesByCatalog(catalog))
            {
                Assembly assembly;
                try
                {
                    assembly = assemblyFactory.CreateAssembly(false);
                }
                catch (Exception loadEx)
                {
                    validationScope.AddErrorMessage(loadEx, "Произошла ошибка при загрузке сборки " + assemblyFactory.FullAssemblyName);
                    throw;
                }

                Type[] exportedTypes;
                try
                {
                    exportedTypes = assembly.GetExportedTypes();
                }
                catch (Exception getTypesEx)
                {
                    validationScope.AddErrorMessage(getTypesEx, "Произошла ошибка при запросе публичных типов сборки " + assembly.FullName);
                    throw;
                }

                int exportedTypesLength = exportedTypes.Length;

                // Grows the array to hold everything stored so far plus this assembly's types;
                // with 30 stored and 120 exported it becomes at least 150 long.
                int estimatedFreeSpace = descriptorsLength + exportedTypesLength;

                if (descriptors.Length < estimatedFreeSpace) Array.Resize(ref descriptors, estimatedFreeSpace);

                // Created on first use from the exported types so that extra types returned by an
                // indexed-types provider can be checked for repeats against them.
                HashSet<Type> exportedSet = null;

                for (int index = 0; index < exportedTypesLength; index++)
                {
                    Type type = exportedTypes[index];

                    // A public type implementing ILogicalCatalogIndexedTypesProvider can add
                    // further types of the same assembly to the scan; it must be sealed and
                    // creatable through a public parameterless constructor.
                    if (TypeOfILogicalCatalogIndexedTypesProvider.IsAssignableFrom(type))
                    {
                        if (!type.IsSealed)
                        {
                            validationScope.AddErrorMessage("Класс [" + type.AssemblyQualifiedName + "], являющийся провайдером дополнительных типов для индексации каталогом, должен быть запечатан.");
                        }
                        else
                        {
                            // Extra types already exported, or returned twice, fail Add on this
                            // set and are skipped with a warning.
                            if (exportedSet == null) exportedSet = new HashSet<Type>(exportedTypes);

                            ILogicalCatalogIndexedTypesProvider indexedTypeProvider;
                            try
                            {
                                // A constructor failure is recorded and rethrown, ending
                                // indexation.
                                indexedTypeProvider = (ILogicalCatalogIndexedTypesProvider)Activator.CreateInstance(type);
                            }
                            catch
                            {
                                validationScope.AddErrorMessage("Не удалось создать экземпляр класса [" + type.AssemblyQualifiedName + "], являющийся провайдером дополнительных типов для индексации каталогом, должен быть запечатан.");
                                throw;
                            }

                            // Passes the deployment role name, so the extra types may depend on
                            // the role; a null array adds nothing.
                            Type[] indexedTypes = indexedTypeProvider.GetTypes(InteractionBus.MetadataService.DeploymentRoleName);
                            if (indexedTypes != null)
                            {
                                int indexedTypesLength = indexedTypes.Length;
                                Type[] additionalTypes = new Type[indexedTypes.Length];
                                int addedTypesCount = 0, incorrectAssembly = 0;
                                for (int l = 0; l < indexedTypesLength; l++)
                                {
                                    Type addType = indexedTypes[l];

                                    // Each extra type must come from the assembly being scanned; a
                                    // mismatch is recorded as an error.
                                    if (assembly != addType.Assembly)
                                    {
                                        validationScope.AddErrorMessage("Индексируемый тип [" + addType.AssemblyQualifiedName + "] не принадлежит индексируемой сборке [" + assembly.FullName + "]");
                                        incorrectAssembly = 1;
                                    }

                                    if (!exportedSet.Add(addType))
                                    {
                                        validationScope.AddWarningMessage("Обнаружена попытка повторно зарегистрировать тип [" + addType.FullName + "] для последующей индексации. Повторная регистрация будет проигнорирована.");
                                        continue;
                                    }

                                    additionalTypes[addedTypesCount++] = addType;
                                }

                                if (incorrectAssembly == 1) break;

                                if (addedTypesCount > 0)
                                {

                                    // Appends the accepted extra types after the exported ones and
                                    // updates exportedTypesLength, which the enclosing loop
                                    // rereads each pass, so the new types are scanned later in
                                    // this same loop; with 10 exported and 3 added the loop runs
                                    // to 13. The descriptor array grows by the same count.
                                    Array.Resize(ref exportedTypes, exportedTypesLength + addedTypesCount);
                                    Array.Copy(additionalTypes, 0, exportedTypes, exportedTypesLength, addedTypesCount);
                                    exportedTypesLength = exportedTypes.Length;

                                    Array.Resize(ref descriptors, descriptors.Length + addedTypesCount);
                                }
                            }
                        }
                    }

                    // Every scanned type gets a descriptor; the recorded assembly factory later
                    // supplies AssemblyId and DomainId for its row.
                    TypeDescriptor descriptor = new TypeDescriptor(type);
                    descriptor.AssemblyFactory = assemblyFactory;

                    // All three attribute reads pass inherit false, so only attributes declared on
                    // the type itself count here.
                    object[] attributesOfLogicalCatalogType =
                        type.GetCustomAttributes(TypeOfLogicalCatalogTypeAttribute, false);
                    int logicalCatalogTypeAttributesCount = attributesOfLogicalCatalogType.Length;

                    object[] markerAttributes = type.GetCustomAttributes(TypeOfCatalogProviderMarkerAttributeDefinitionAttribute, false);
                    int markerAttributesCount = markerAttributes.Length;

                    object[] baseTypeDefinitionAttributes = type.GetCustomAttributes(TypeOfCatalogProviderMarkerBaseTypeAttribute, false);
                    int definitionAttributesLength = baseTypeDefinitionAttributes.Length;

                    // A type marked with LogicalCatalogSearchableAttribute must derive from
                    // Attribute and must not be sealed; either violation is reported and the
                    // continue skips the type completely, so it gets no descriptor.
                    if (type.IsDefined(TypeOfLogicalCatalogSearchableAttributeAttribute, false))
                    {
                        if (!type.IsSubclassOf(TypeOfAttribute))
                        {
                            string catalogName, domainName;
                            InteractionBus.MetadataService.GetCatalogDomainNames(
                                assemblyFactory.DomainId, out catalogName, out domainName);
                            validationScope.AddErrorMessage(
                                "Диагностировано некорректное использование атрибута пометки промежуточных атрибутов типов, " +
                                "по которым осуществляется поиск [" + TypeOfLogicalCatalogSearchableAttributeAttribute.Name + "]: " +
                                "атрибутом декорирован тип [" + type.FullName + "] сборки [" + assemblyFactory.AssemblyName + "], " +
                                " домена [" + domainName + "] каталога [" + catalogName + "], " +
                                "не являющийся атрибутом (наследником [" + TypeOfAttribute.FullName + "]).");
                            continue;
                        }

                        if (type.IsSealed)
                        {
                            string catalogName, domainName;
                            InteractionBus.MetadataService.GetCatalogDomainNames(
                                assemblyFactory.DomainId, out catalogName, out domainName);
                            validationScope.AddErrorMessage("Диагностировано некорректное использование атрибута пометки промежуточных атрибутов типов, " +
                                                  "по которым осуществляется поиск [" + TypeOfLogicalCatalogSearchableAttributeAttribute.Name + "]: атрибутом декорирован тип [" + type.FullName + "] " +
                                                  "сборки [" + assemblyFactory.AssemblyName + "],  домена [" + domainName + "] каталога [" + catalogName + "], " +
                                                  "являющийся запечатанным (Sealed). " +
                                                  "Запечатанные типы атрибутов доступны для поиска в логическом каталоге без использования атрибута [" + TypeOfLogicalCatalogSearchableAttributeAttribute.Name + "].");
                            continue;
                        }
                        // Valid searchable attribute types are remembered so that Update indexes
                        // them on any type carrying them or an attribute derived from them.
                        searchableAttributeTypes.Add(type);
                    }

                    bool isCatalogProvider = false;

                    // LogicalCatalogTypeAttribute forces the type into the index; when an instance
                    // has ApplyToDerivedTypes set, the type also becomes a base type and its
                    // purposes are OR-ed from all such attributes.
                    if (logicalCatalogTypeAttributesCount > 0)
                    {
                        descriptor.ShouldAddToIndex = true;
                        for (int attrIndex = 0; attrIndex < logicalCatalogTypeAttributesCount; attrIndex++)
                        {
                            LogicalCatalogTypeAttribute attribute = (LogicalCatalogTypeAttribute)attributesOfLogicalCatalogType[attrIndex];
                            // A type counts as a catalog provider when any of its
                            // LogicalCatalogTypeAttribute instances is a CatalogProviderAttribute;
                            // only providers may declare marker attributes or marker base types
                            // below.
                            isCatalogProvider |= attribute is CatalogProviderAttribute;
                            if (!attribute.ApplyToDerivedTypes) continue;
                            descriptor.IsBaseType = true;
                            descriptor.BaseTypePurposes |= attribute.CatalogPurposes;
                        }
                    }

                    // A non-provider carrying marker definitions is reported and skipped entirely
                    // via the continue, so none of its other attributes are processed.
                    if (markerAttributesCount > 0)
                    {
                        if (!isCatalogProvider)
                        {
                            string catalogName, domainName;
                            InteractionBus.MetadataService.GetCatalogDomainNames(
                                assemblyFactory.DomainId, out catalogName, out domainName);
                            validationScope.AddErrorMessage(
                                "Диагностировано некорректное использование атрибута объявления дополнительного маркерного атрибута [" + TypeOfCatalogProviderMarkerAttributeDefinitionAttribute.Name + "]: " +
                                "атрибутом декорирован тип [" + type.FullName + "] сборки [" + assemblyFactory.AssemblyName + "], " +
                                " домена [" + domainName + "] каталога [" + catalogName + "], " +
                                "не являющийся провайдером каталога. Данный атрибут применим только для типов, являющихся провайдерами каталога.");
                            continue;
                        }

                        // Each definition is checked in turn: missing type, System.Attribute
                        // itself, a non-attribute type and an empty purpose mask are each
                        // reported, skipping only that definition.
                        for (int markerDefinitionIndex = 0; markerDefinitionIndex < markerAttributesCount; markerDefinitionIndex++)
                        {
                            CatalogProviderMarkerAttributeDefinitionAttribute markerAttribute = (CatalogProviderMarkerAttributeDefinitionAttribute)markerAttributes[markerDefinitionIndex];
                            Type markerAttributeType = markerAttribute.MarkerAttributeType;
                            if (markerAttributeType == null)
                            {
                                string catalogName, domainName;
                                InteractionBus.MetadataService.GetCatalogDomainNames(
                                    assemblyFactory.DomainId, out catalogName, out domainName);
                                validationScope.AddErrorMessage(
                                    "Диагностировано некорректное использование атрибута объявления дополнительного маркерного атрибута " +
                                    "[" + TypeOfCatalogProviderMarkerAttributeDefinitionAttribute.Name + "] типа [" + type.FullName + "] сборки [" + assemblyFactory.AssemblyName + "], " +
                                    " домена [" + domainName + "] каталога [" + catalogName + "]: в атрибуте не задан тип, задающий дополнительный маркерный атрибут.");
                                continue;
                            }

                            if (markerAttributeType == TypeOfAttribute)
                            {
                                string catalogName, domainName;
                                InteractionBus.MetadataService.GetCatalogDomainNames(
                                    assemblyFactory.DomainId, out catalogName, out domainName);
                                validationScope.AddErrorMessage(
                                    "Диагностировано некорректное использование атрибута объявления дополнительного маркерного атрибута " +
                                    "[" + TypeOfCatalogProviderMarkerAttributeDefinitionAttribute.Name + "] типа [" + type.FullName + "] сборки [" + assemblyFactory.AssemblyName + "], " +
                                    " домена [" + domainName + "] каталога [" + catalogName + "]: " +
                                    "в качестве типа маркерного атрибута использован тип [" + TypeOfAttribute.FullName + "]. " +
                                    "Использование базового типа для всех атрибутов не поддерживается.");
                                continue;
                            }

                            if (!markerAttributeType.IsSubclassOf(TypeOfAttribute))
                            {
                                string catalogName, domainName;
                                InteractionBus.MetadataService.GetCatalogDomainNames(
                                    assemblyFactory.DomainId, out catalogName, out domainName);
                                validationScope.AddErrorMessage(
                                    "Диагностировано некорректное использование атрибута объявления дополнительного маркерного атрибута " +
                                    "[" + TypeOfCatalogProviderMarkerAttributeDefinitionAttribute.Name + "] типа [" + type.FullName + "] сборки [" + assemblyFactory.AssemblyName + "], " +
                                    " домена [" + domainName + "] каталога [" + catalogName + "]: " +
                                    "в качестве типа маркерного атрибута использован тип [" +
                                    markerAttributeType.FullName + "], не являющийся атрибутом.");
                                continue;
                            }

                            if (markerAttribute.CatalogPurposes == 0)
                            {
                                string catalogName, domainName;
                                InteractionBus.MetadataService.GetCatalogDomainNames(
                                    assemblyFactory.DomainId, out catalogName, out domainName);
                                validationScope.AddErrorMessage(
                                    "Диагностировано некорректное использование атрибута объявления дополнительного маркерного атрибута " +
                                    "[" + TypeOfCatalogProviderMarkerAttributeDefinitionAttribute.Name + "] типа [" + type.FullName + "] сборки [" + assemblyFactory.AssemblyName + "], " +
                                    " домена [" + domainName + "] каталога [" + catalogName + "]: " +
                                    "не задано назначений каталогов, для которых применим заданный маркерный атрибут.");
                                continue;
                            }

                            // Если атрибут задаёт метки для разметки в других назначениях, проигнорируем его
                            // (в идеале надо было бы в этом случае вывести предупреждение).
                            if (!markerAttribute.CatalogPurposes.HasPurpose(purpose)) continue;

                            // A valid definition for the current purpose adds its marker type to
                            // the inherited or non-inherited set; the sets remove repeats across
                            // providers.
                            if (markerAttribute.Inherit) inheritedMarkers.Add(markerAttributeType);
                            else notInheritedMarkers.Add(markerAttributeType);
                        }
                    }

                    // Marker base-type definitions follow the same provider-only rule and skip the
                    // whole type when violated.
                    if (definitionAttributesLength > 0)
                    {
                        if (!isCatalogProvider)
                        {
                            string catalogName, domainName;
                            InteractionBus.MetadataService.GetCatalogDomainNames(
                                assemblyFactory.DomainId, out catalogName, out domainName);
                            validationScope.AddErrorMessage(
                                "Диагностировано некорректное использование атрибута объявления дополнительного маркерного базового типа [" + TypeOfCatalogProviderMarkerBaseTypeAttribute.Name + "]: " +
                                "атрибутом декорирован тип [" + type.FullName + "] сборки [" + assemblyFactory.AssemblyName + "], " +
                                " домена [" + domainName + "] каталога [" + catalogName + "], " +
                                "не являющийся провайдером каталога. Данный атрибут применим только для типов, являющихся провайдерами каталога.");
                            continue;
                        }

                        // Each base-type definition is rejected when its type is missing, is
                        // System.Object or is sealed, or when its purpose mask is empty.
                        for (int markerDefinitionIndex = 0; markerDefinitionIndex < definitionAttributesLength; markerDefinitionIndex++)
                        {
                            CatalogProviderMarkerBaseTypeDefinitionAttribute markerAttribute = (CatalogProviderMarkerBaseTypeDefinitionAttribute)baseTypeDefinitionAttributes[markerDefinitionIndex];
                            Type markerBaseType = markerAttribute.MarkerBaseType;
                            if (markerBaseType == null)
                            {
                                string catalogName, domainName;
                                InteractionBus.MetadataService.GetCatalogDomainNames(
                                    assemblyFactory.DomainId, out catalogName, out domainName);
                                validationScope.AddErrorMessage(
                                    "Диагностировано некорректное использование атрибута объявления дополнительного маркерного базового типа " +
                                    "[" + TypeOfCatalogProviderMarkerBaseTypeAttribute.Name + "] типа [" + type.FullName + "] сборки [" + assemblyFactory.AssemblyName + "], " +
                                    " домена [" + domainName + "] каталога [" + catalogName + "]: в атрибуте не задан тип, задающий дополнительный маркерный базовый тип.");
                                continue;
                            }

                            if (markerBaseType == CoreTypeConstants.TypeOfObject)
                            {
                                string catalogName, domainName;
                                InteractionBus.MetadataService.GetCatalogDomainNames(
                                    assemblyFactory.DomainId, out catalogName, out domainName);
                                validationScope.AddErrorMessage(
                                    "Диагностировано некорректное использование атрибута объявления дополнительного маркерного базового типа " +
                                    "[" + TypeOfCatalogProviderMarkerBaseTypeAttribute.Name + "] типа [" + type.FullName + "] сборки [" + assemblyFactory.AssemblyName + "], " +
                                    " домена [" + domainName + "] каталога [" + catalogName + "]: " +
                                    "в качестве типа маркерного базового типа использован тип [" + CoreTypeConstants.TypeOfObject.FullName + "]. " +
                                    "Использование базового типа для всех .NET-объектов не поддерживается.");
                                continue;
                            }

                            if (markerBaseType.IsSealed)
                            {
                                string catalogName, domainName;
                                InteractionBus.MetadataService.GetCatalogDomainNames(
                                    assemblyFactory.DomainId, out catalogName, out domainName);
                                validationScope.AddErrorMessage(
                                    "Диагностировано некорректное использование атрибута объявления дополнительного маркерного базового типа " +
                                    "[" + TypeOfCatalogProviderMarkerBaseTypeAttribute.Name + "] типа [" + type.FullName + "] сборки [" + assemblyFactory.AssemblyName + "], " +
                                    " домена [" + domainName + "] каталога [" + catalogName + "]: " +
                                    "в качестве типа маркерного базового типа использован тип [" + markerBaseType.AssemblyQualifiedName + "], " +
                                    "объявленный как запечатанный (Sealed). " +
                                    "Использование запечатанных базовых типов не поддерживается.");
                                continue;
                            }

                            if (markerAttribute.CatalogPurposes == 0)
                            {
                                string catalogName, domainName;
                                InteractionBus.MetadataService.GetCatalogDomainNames(
                                    assemblyFactory.DomainId, out catalogName, out domainName);
                                validationScope.AddErrorMessage(
                                    "Диагностировано некорректное использование атрибута объявления дополнительного маркерного базового типа " +
                                    "[" + TypeOfCatalogProviderMarkerBaseTypeAttribute.Name + "] типа [" + type.FullName + "] сборки [" + assemblyFactory.AssemblyName + "], " +
                                    " домена [" + domainName + "] каталога [" + catalogName + "]: " +
                                    "не задано назначений каталогов, для которых применим заданный маркерный базовый тип.");
                                continue;
                            }

                            // Definitions for the same base type merge into one entry: purposes
                            // are OR-ed without filtering by the current purpose and each
                            // declaring provider is kept in OriginTypes. Two providers naming one
                            // base type for Design and Runtime give one entry with Design|Runtime
                            // and two origins.
                            BaseTypeDefinition baseTypeDefinition = GetOrAdd(baseTypeDefinitions, markerBaseType);
                            baseTypeDefinition.Purposes |= markerAttribute.CatalogPurposes;
                            baseTypeDefinition.OriginTypes.Add(type);
                        }
                    }

                    // Plain types go into the descriptor array; base types go into
                    // baseTypeDescriptors, and also into baseTypes when their purposes cover the
                    // current one.
                    if (!descriptor.IsBaseType)
                    {
                        descriptors[descriptorsLength++] = descriptor;
                        continue;
                    }
                    baseTypeDescriptors.Add(descriptor);
                    if (!descriptor.BaseTypePurposes.HasPurpose(purpose)) continue;

                    baseTypes.Add(descriptor);
                }
            }


            // With no plain types, base types or base-type definitions collected, nothing further
            // runs, including the base-type definition and cross-catalog steps below.
            if (descriptorsLength < 1 && baseTypeDescriptors.Count < 1 && baseTypeDefinitions.Count < 1) return;

            if (!validationScope.IsValid) return;

            // Each merged definition is resolved by finding an assembly factory whose loaded
            // assembly equals the base type's assembly; the outcome decides whether the type
            // belongs to this catalog, another catalog or none.
            int basicDefinitionsCount = baseTypeDefinitions.Count;
            List<BaseTypeDefinition> remaining = new List<BaseTypeDefinition>(basicDefinitionsCount);
            for (int currentBaseTypeDefinitionIndex = 0; currentBaseTypeDefinitionIndex < basicDefinitionsCount; currentBaseTypeDefinitionIndex++)
            {
                BaseTypeDefinition currentBaseTypeDefinition = baseTypeDefinitions[currentBaseTypeDefinitionIndex];
                Type baseType = currentBaseTypeDefinition.BaseType;

                var currentBaseDescriptor = new BaseTypeDescriptor(baseType) { BaseTypePurposes = currentBaseTypeDefinition.Purposes };

                Assembly baseTypeAssembly = baseType.Assembly;

                AssemblyProvider.IAssemblyFactory baseAssemblyFactory = null;
                foreach (AssemblyProvider.IAssemblyFactory assemblyFactory in assemblyProvider.GetFactoriesByName(baseTypeAssembly.GetName()))
                {
                    Assembly currentAssemblyCandidate = assemblyFactory.CreateAssembly(false);
                    if (!currentAssemblyCandidate.Equals(baseTypeAssembly)) continue;

                    baseAssemblyFactory = assemblyFactory;
                    break;
                }

                // No catalog holds the assembly: the base-type row is written with TypeId 0 and
                // the assembly identity taken by reflection inside AddBaseTypeToCatalog.
                if (baseAssemblyFactory == null)
                {
                    AddBaseTypeToCatalog(currentBaseDescriptor);
                    continue;
                }

                currentBaseDescriptor.AssemblyFactory = baseAssemblyFactory;
                // Same catalog: the definition's purposes are merged into the matching base-type
                // descriptor, which joins baseTypes if this merge is what makes it apply to the
                // current purpose. With no matching base-type descriptor the definition waits in
                // remaining for the plain-type check.
                if (baseAssemblyFactory.CatalogId == catalogId)
                {
                    int c = baseTypeDescriptors.Count;
                    bool found = false;
                    for (int j = 0; j < c; j++)
                    {
                        TypeDescriptor descriptor = baseTypeDescriptors[j];
                        if (descriptor.Type != baseType) continue;
                        if (currentBaseTypeDefinition.Purposes.HasPurpose(purpose)
                            && !descriptor.BaseTypePurposes.HasPurpose(purpose))
                        {
                            baseTypes.Add(descriptor);
                        }
                        descriptor.BaseTypePurposes |= currentBaseTypeDefinition.Purposes;
                        found = true;
                        break;
                    }
                    if (!found) remaining.Add(currentBaseTypeDefinition);
                    continue;
                }


                // Another catalog with an existing base-type row matched by namespace, declaring
                // names and short name: the stored purposes are OR-ed with the definition's, and
                // the rest of the row is rewritten unchanged.
                bool typeExists = false;
                foreach (var row in baseTypeTable.GetRowCursorWhere(
                    baseTypeTable.TypeNamespaceColumn.CreateInCondition(currentBaseDescriptor.TypeNamespace),
                    baseTypeTable.DeclaringTypeNamesColumn.CreateInCondition(currentBaseDescriptor.DeclaringTypeNames),
                    baseTypeTable.TypeNameColumn.CreateInCondition(currentBaseDescriptor.TypeName)))
                {
                    typeExists = true;
                    // The row id used for UpdateRow is built from the cursor's part id and in-part
                    // index.
                    int baseTypeRowId = RowId.CreateDataRowId(row.TableRowPartId, row.TableRowInPartIndex);
                    var existingBaseItem = baseTypeTable.GetRow(baseTypeRowId);
                    currentBaseDescriptor.TypeId = existingBaseItem.TypeId;
                    currentBaseDescriptor.BaseTypeId = existingBaseItem.BaseTypeId;

                    baseTypeTable.UpdateRow(baseTypeRowId,
                        new BaseTypeTableItem
                        {
                            TypeId = existingBaseItem.TypeId,
                            TypeNamespace = currentBaseDescriptor.TypeNamespace,
                            DeclaringTypeNames = currentBaseDescriptor.DeclaringTypeNames,
                            TypeName = currentBaseDescriptor.TypeName,
                            AssemblyCacheId = existingBaseItem.AssemblyCacheId,
                            AssemblyName = existingBaseItem.AssemblyName,
                            AssemblyVersion = existingBaseItem.AssemblyVersion,
                            AssemblyCulture = existingBaseItem.AssemblyCulture,
                            AssemblyPublicKeyToken = existingBaseItem.AssemblyPublicKeyToken,
                            CatalogPurposes = existingBaseItem.CatalogPurposes | (int)currentBaseTypeDefinition.Purposes,
                        });
                    break;
                }
                if (typeExists) continue;

                // Собранные базовые типы из других каталогов лишь частично индексированы и не содержат данные о базовых
                // типах. Если таковые есть - их нужно индексировать отдельно. Это добавит дополнительные типы в остальные
                // таблицы чтобы получить возможность искать по унаследованному типу из другого каталога с указанием
                // имени каталога в фильтре.
                foreach (var row in typeTable.GetRowCursorWhere(
                    typeTable.DomainIdColumn.CreateInCondition(baseAssemblyFactory.DomainId),
                    typeTable.TypeNamespaceColumn.CreateInCondition(currentBaseDescriptor.TypeNamespace),
                    typeTable.DeclaringTypeNamesColumn.CreateInCondition(currentBaseDescriptor.DeclaringTypeNames),
                    typeTable.TypeNameColumn.CreateInCondition(currentBaseDescriptor.TypeName)))
                {
                    // The other catalog already has a type row for this name in the owning domain,
                    // so its TypeId is reused for the new base-type row.
                    typeExists = true;
                    int existingTypeId = typeTable.GetTypeIdValue(row.TableRowPartId, row.TableRowInPartIndex);
                    currentBaseDescriptor.TypeId = existingTypeId;
                    AddBaseTypeToCatalog(currentBaseDescriptor);
                    break;
                }
                if (typeExists) continue;

                // Neither row exists: a minimal type row is added under the other catalog's
                // assembly, catalog and domain ids, without handler metadata, so the base-type row
                // can point at a TypeId.
                var newTypeItem = new TypeTableItem
                {
                    AssemblyId = baseAssemblyFactory.AssemblyId,
                    CatalogId = baseAssemblyFactory.CatalogId,
                    DomainId = baseAssemblyFactory.DomainId,
                    TypeNamespace = currentBaseDescriptor.TypeNamespace,
                    DeclaringTypeNames = currentBaseDescriptor.DeclaringTypeNames,
                    TypeName = currentBaseDescriptor.TypeName,
                };
                typeTable.AddRow(newTypeItem);
                // TypeId is read from the item after AddRow, as AddTypeToCatalog also does.
                currentBaseDescriptor.TypeId = newTypeItem.TypeId;

                AddBaseTypeToCatalog(currentBaseDescriptor);
            }

            // A definition left over may name a public type of this catalog that was scanned as a
            // plain type; it is promoted to a base type with the definition's purposes and moved
            // into baseTypeDescriptors so it is written in the base-type pass.
            if (remaining.Count > 0)
            {
                for (int i = 0; i < descriptorsLength; i++)
                {
                    TypeDescriptor descriptor = descriptors[i];
                    Type type = descriptor.Type;
                    for (int j = 0; j < remaining.Count; j++)
                    {
                        BaseTypeDefinition definition = remaining[j];
                        if (type != definition.BaseType) continue;
                        descriptor.IsBaseType = true;
                        descriptor.BaseTypePurposes = definition.Purposes;
                        baseTypeDescriptors.Add(descriptor);
                        // Removing during the inner loop is followed at once by break, so the loop
                        // index is never reused on the shortened list.
                        remaining.Remove(definition);
                        break;
                    }
                    if (remaining.Count < 1) break;
                }

                // Definitions still unmatched name a type in this catalog's assembly that was not
                // among the scanned types; each yields one error listing its declaring providers,
                // numbered from 1.
                int remainingLength = remaining.Count;
                for (int j = 0; j < remainingLength; j++)
                {
                    BaseTypeDefinition definition = remaining[j];
                    StringBuilder errorMessageBuilder = new StringBuilder("Диагностировано некорректное использование атрибута объявления дополнительного маркерного базового типа [");
                    errorMessageBuilder.Append(TypeOfCatalogProviderMarkerBaseTypeAttribute.Name);
                    errorMessageBuilder.Append("], которым декорированы следующие типы каталога [");
                    errorMessageBuilder.Append(catalog.CatalogName);
                    errorMessageBuilder.Append("]: ");
                    errorMessageBuilder.Append(Environment.NewLine);
                    errorMessageBuilder.Append(Environment.NewLine);
                    int index = 1;
                    foreach (Type originType in definition.OriginTypes)
                    {
                        errorMessageBuilder.Append("  ");
                        errorMessageBuilder.Append(index++);
                        errorMessageBuilder.Append(". тип [");
                        errorMessageBuilder.Append(originType.AssemblyQualifiedName);
                        errorMessageBuilder.Append("], ");
                        errorMessageBuilder.Append(Environment.NewLine);
                    }
                    errorMessageBuilder.Append(Environment.NewLine);
                    errorMessageBuilder.Append("заданный дополнительный маркерный базовый тип [");
                    errorMessageBuilder.Append(definition.BaseType.AssemblyQualifiedName);
                    errorMessageBuilder.Append("] расположен в сборке текущего каталога, однако не был обнаружен в экспортируемых типах. " +
                                               "Вероятная причина: заданный маркерный базовый тип не является публичным.");
                    validationScope.AddErrorMessage(errorMessageBuilder.ToString());
                }
            }

            // Требуется для любого назначения, т.к. в случае необходимости мы всегда можем пометить тип как искомый,
            // просто тип все равно не будет добавлен в индекс (за 2 случая: когда маркер не задан либо задан маркер
            // другого назначения).
            baseTypes.AddRange(GetAllIndexedBaseTypesForPurpose(purpose));

            // Base types are written before plain types. Update copies BaseTypeId from each
            // matching entry in baseTypes, and an entry from this catalog receives its id only
            // when its own AddTypeToCatalog runs, so this order gives the plain types the ids of
            // this catalog's base types. Every collected base type is written, whatever
            // ShouldAddToIndex says.
            int typeDescriptorsCount = baseTypeDescriptors.Count;
            for (int i = 0; i < typeDescriptorsCount; i++)
            {
                // Бежим циклом до индекса в таблице, не по каждой отдельной группе базовых типов
                // (т.к. может быть ситуация, когда в одном назначении тип базовый, в другом нет, и т.п.)
                TypeDescriptor current = baseTypeDescriptors[i];
                current.Update(notInheritedMarkers, inheritedMarkers, baseTypes, searchableAttributeTypes);
                AddTypeToCatalog(current, catalog);
            }

            // Plain types are written only when Update or a LogicalCatalogTypeAttribute set
            // ShouldAddToIndex; descriptors promoted to base types were already written in the
            // previous loop and are skipped.
            for (int i = 0; i < descriptorsLength; i++)
            {
                TypeDescriptor descriptor = descriptors[i];
                if (descriptor.IsBaseType) continue;
                descriptor.Update(notInheritedMarkers, inheritedMarkers, baseTypes, searchableAttributeTypes);
                if (!descriptor.ShouldAddToIndex) continue;
                AddTypeToCatalog(descriptor, catalog);
            }
        }


        /// <summary>
        /// Checks the active part of the type table for rows sharing the "UqKey" key; duplicates
        /// are reported as one error and the type table is then left unsorted, otherwise it is
        /// sorted by "PKey". The attribute table is sorted in both cases, and the method returns
        /// true either way, leaving failure to the validation scope.
        /// </summary>
        public override bool StabilizeIndex(
            IList<IIndexationContext> contexts,
            IValidationScope validationScope)
        {
            byte activePartId;
            if (typeTable.TryGetActivePartId(out activePartId))
            {
                IEnumerable<DuplicateRowInfo> duplicates = typeTable.FindDuplicates(
                    activePartId, "UqKey");
                StringBuilder message = new StringBuilder();
                bool duplicatesFound = false;
                int prevIndex = -1;
                int j = 1;
                foreach (DuplicateRowInfo duplicate in duplicates)
                {
                    duplicatesFound = true;
                    // Only consecutive entries pointing at the same standard row are collapsed, so
                    // each reported type appears once when FindDuplicates returns them grouped.
                    if (prevIndex == duplicate.StandardRowIndex) continue;
                    prevIndex = duplicate.StandardRowIndex;
                    string domainName, catalogName;
                    InteractionBus.MetadataService.GetCatalogDomainNames(
                        typeTable.GetDomainIdValue(duplicate.PartId, duplicate.StandardRowIndex),
                        out catalogName,
                        out domainName);
                    message.Append(j++);
                    message.Append(". тип [");
                    message.Append(
                        CombineFullTypeName(
                            typeTable.GetTypeNamespaceValue(duplicate.PartId, duplicate.StandardRowIndex),
                            typeTable.GetDeclaringTypeNamesValue(duplicate.PartId, duplicate.StandardRowIndex),
                            typeTable.GetTypeNameValue(duplicate.PartId, duplicate.StandardRowIndex)
                        )
                    );
                    message.Append("] домена [");
                    message.Append(domainName);
                    message.Append("] каталога [");
                    message.Append(catalogName);
                    message.Append("], ");
                    message.Append(Environment.NewLine);
                }
                if (duplicatesFound)
                {
                    // Removes the trailing ", " and newline of the last entry and ends with a
                    // period; each Insert at position 0 goes in front, so the header comes first
                    // followed by two newlines. One duplicate yields the header, a blank line,
                    // then "1. тип [N.A] домена [d] каталога [c].".
                    message.Length -= 2 + Environment.NewLine.Length;
                    message.Append('.');
                    message.Insert(0, Environment.NewLine);
                    message.Insert(0, Environment.NewLine);
                    message.Insert(0, "Обнаружены дубликаты типов по полному имени (не включая имя сборки): ");
                    validationScope.AddErrorMessage(message.ToString());
                }
                else
                {
                    typeTable.SortActivePartByKey("PKey");
                }
            }

            typeAttributeTable.SortActivePartByKey("PKey");

            return true;
        }


        /// <summary>
        /// Only Success runs the query; NoResults and Fault return with nothing added. The Select
        /// is deferred, so each TypeFactory is created when the result enumerates the sequence.
        /// </summary>
        public override void Search(CatalogRequest request, CatalogSearchResult result)
        {
            if (request == null) throw new ArgumentNullException("request");
            if (result == null) throw new ArgumentNullException("result");

            IList<ColumnCondition> conditions;
            if (TryCreateConditions(request, result, out conditions) != CreateConditionsResult.Success) return;

            IEnumerable<IItemFactory> factories =
                typeTable.GetRowCursorWhere(conditions)
                         .Select(cursor => (IItemFactory)new TypeFactory(this, cursor.TableRowPartId, cursor.TableRowInPartIndex));
            result.AddFoundFactories(factories);
        }

        /// <summary>
        /// Same query as Search, but the factories can describe types and give addresses while
        /// refusing to create a Type or an instance.
        /// </summary>
        public override void SearchEntire(CatalogRequest request, CatalogSearchResult result)
        {
            if (request == null) throw new ArgumentNullException("request");
            if (result == null) throw new ArgumentNullException("result");

            IList<ColumnCondition> conditions;
            if (TryCreateConditions(request, result, out conditions) != CreateConditionsResult.Success) return;

            IEnumerable<IItemFactory> factories =
                typeTable.GetRowCursorWhere(conditions)
                         .Select(cursor => (IItemFactory)new EntireTypeFactory(this, cursor.TableRowPartId, cursor.TableRowInPartIndex));
            result.AddFoundFactories(factories);
        }


        /// <summary>
        /// itemType is only null-checked; an unknown elementId makes the TypeFactory constructor
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        public override IItemFactory GetFactory(IItemTypeFactory itemType, int elementId)
        {
            if (itemType == null) throw new ArgumentNullException("itemType");
            return new TypeFactory(this, elementId);
        }

        public override IItemFactory GetEntireFactory(IItemTypeFactory itemType, int elementId)
        {
            if (itemType == null) throw new ArgumentNullException("itemType");
            return new EntireTypeFactory(this, elementId);
        }


        /// <summary>
        /// catalog is not null-checked; every type row carrying the catalog's id yields one
        /// factory.
        /// </summary>
        public IEnumerable<ITypeFactory> GetFactoriesByCatalog(ICatalogItemFactory catalog)
        {
            return
                typeTable.GetRowCursorWhere(typeTable.CatalogIdColumn, catalog.CatalogId)
                         .Select(cursor => new TypeFactory(this, cursor.TableRowPartId, cursor.TableRowInPartIndex));
        }

        /// <summary>
        /// Получает пространство типов в заданном каталоге, атрибутированных
        /// указанным атрибутом.
        /// </summary>
        public IEnumerable<ITypeFactory> GetFactoriesByCatalogAndCustomAttribute(
            ICatalogItemFactory catalog,
            Type customAttributeType)
        {
            // Attribute rows are matched by namespace, declaring names and short name only, then
            // materialized into type ids before each factory's CatalogId is compared with the
            // requested catalog.
            string attrNamespace, attrDeclaringTypeNames, attrName;
            SplitTypeName(customAttributeType, out attrNamespace, out attrDeclaringTypeNames, out attrName);
            int[] appliedTypeIdsArray =
                typeAttributeTable.GetRowCursorWhere(
                    typeAttributeTable.AttributeTypeNamespaceColumn.CreateInCondition(attrNamespace),
                    typeAttributeTable.AttributeDeclaringTypeNamesColumn.CreateInCondition(attrDeclaringTypeNames),
                    typeAttributeTable.AttributeTypeNameColumn.CreateInCondition(attrName))
                         .Select(cur => typeAttributeTable.GetTypeIdValue(cur.TableRowPartId, cur.TableRowInPartIndex))
                         .ToArray();

            if (appliedTypeIdsArray.Length < 1) return Enumerable.Empty<ITypeFactory>();
            int catalogId = catalog.CatalogId;
            return appliedTypeIdsArray.Select(typeId => new TypeFactory(this, typeId)).Where(f => f.CatalogId == catalogId);
        }

        /// <summary>
        /// Получает пространство типов во всех существующих каталогах, атрибутированных
        /// указанным атрибутом.
        /// </summary>
        public IEnumerable<ITypeFactory> GetFactoriesByCustomAttribute(
            Type customAttributeType)
        {
            // Same attribute lookup with no catalog filter; MakeIndexByCatalog uses it to collect
            // marker definitions from everything indexed so far.
            string attrNamespace, attrDeclaringTypeNames, attrName;
            SplitTypeName(customAttributeType, out attrNamespace, out attrDeclaringTypeNames, out attrName);
            int[] appliedTypeIdsArray =
                typeAttributeTable.GetRowCursorWhere(
                    typeAttributeTable.AttributeTypeNamespaceColumn.CreateInCondition(attrNamespace),
                    typeAttributeTable.AttributeDeclaringTypeNamesColumn.CreateInCondition(attrDeclaringTypeNames),
                    typeAttributeTable.AttributeTypeNameColumn.CreateInCondition(attrName))
                         .Select(cur => typeAttributeTable.GetTypeIdValue(cur.TableRowPartId, cur.TableRowInPartIndex))
                         .ToArray();
            if (appliedTypeIdsArray.Length < 1) return Enumerable.Empty<ITypeFactory>();
            return appliedTypeIdsArray.Select(id => new TypeFactory(this, id));
        }

        /// <summary>
        /// Получает фабрику указанного типа из указанного каталога.
        /// При поиске учитывается полный путь типа без учёта сборки.
        /// </summary>
        /// <param name="catalog">Каталог, в котором нужно искать тип.</param>
        /// <param name="type">Тип, для которого необходимо получить фабрику типов.</param>
        public IEnumerable<ITypeFactory> GetFactoriesForCatalogAndType(
            ICatalogItemFactory catalog, Type type)
        {
            if (catalog == null) throw new ArgumentNullException("catalog");
            if (type == null) throw new ArgumentNullException("type");
            string typeNamespace, declaringTypeNames, typeName;
            SplitTypeName(type, out typeNamespace, out declaringTypeNames, out typeName);
            // Matches catalog id plus the three name parts; the assembly plays no part, so
            // identically named types from several assemblies of one catalog all appear.
            return typeTable.GetRowCursorWhere(
                    typeTable.CatalogIdColumn.CreateInCondition(catalog.CatalogId),
                    typeTable.TypeNamespaceColumn.CreateInCondition(typeNamespace),
                    typeTable.DeclaringTypeNamesColumn.CreateInCondition(declaringTypeNames),
                    typeTable.TypeNameColumn.CreateInCondition(typeName))
                .Select(cur => new TypeFactory(this,
                    cur.TableRowPartId, cur.TableRowInPartIndex));
        }

        public IEnumerable<ITypeFactory> GetAllFactories()
        {
            return
                typeTable.GetRowCursor()
                         .Select(cursor => new TypeFactory(this, cursor.TableRowPartId, cursor.TableRowInPartIndex));
        }


        /// <summary>
        /// Указывает типы поиска, которые проиндексированы в каждом каталоге.
        /// </summary>
        internal interface ILogicalCatalogIndexedTypesProvider
        {
            /// <summary>
            /// Предоставляет типы поиска для загрузки в каталог.
            /// </summary>
            Type[] GetTypes (string roleName);
        }


        /// <summary>
        /// Filter keys accepted by TryCreateConditions, compared ignoring case; any other key is
        /// reported as unsupported.
        /// </summary>
        public static class FilterNames
        {
            public const string CustomAttribute = "CustomAttribute";
            public const string Name = "Name";
        }


        /// <summary>
        /// Throws ArgumentOutOfRangeException when the type table has no row for typeId.
        /// </summary>
        public ITypeFactory GetFactoryByTypeId(int typeId)
        {
            return new TypeFactory(this, typeId);
        }

        public ITypeFactory GetEntireFactoryByTypeId(int typeId)
        {
            return new EntireTypeFactory(this, typeId);
        }

        /// <summary>
        /// Looks across all catalogs by the three name parts. Returns false when nothing matches
        /// and throws InvalidOperationException when a second row matches, such as the same full
        /// name indexed in two catalogs; the enumerator stops after that second row.
        /// </summary>
        public bool TryGetFactoryByType(Type type, out ITypeFactory typeFactory)
        {
            if (type == null) throw new ArgumentNullException("type");
            string typeNamespace, declaringTypeNames, typeName;
            SplitTypeName(type, out typeNamespace, out declaringTypeNames, out typeName);
            var cursor = typeTable.GetRowCursorWhere(
                    typeTable.TypeNamespaceColumn.CreateInCondition(typeNamespace),
                    typeTable.DeclaringTypeNamesColumn.CreateInCondition(declaringTypeNames),
                    typeTable.TypeNameColumn.CreateInCondition(typeName));
            using (IEnumerator<ITableRowCursor> enumerator = cursor.GetEnumerator())
            {
                if (!enumerator.MoveNext())
                {
                    typeFactory = null;
                    return false;
                }
                ITableRowCursor current = enumerator.Current;
                typeFactory = new TypeFactory(this, current.TableRowPartId, current.TableRowInPartIndex);
                if (enumerator.MoveNext()) throw new InvalidOperationException(string.Format("Найдено более одного вхождения типа [{0}] в индекс типов.", type.FullName));
            }
            return true;
        }

        /// <summary>
        /// Candidate base-type rows are matched by assembly identity and name parts, and each is
        /// confirmed by resolving its Type and comparing references. A row id of 0 means no match
        /// and yields an empty sequence; otherwise derivation rows with that base id give factories
        /// filtered by catalog.
        /// </summary>
        public IEnumerable<ITypeFactory> GetFactoriesByCatalogAndBaseType(
            ICatalogItemFactory catalog, Type baseType)
        {
            string assemblyName, assemblyVersion, assemblyCulture, assemblyPublicKeyToken;
            AssemblyProvider.SplitAssemblyName(
                baseType.Assembly.GetName(), out assemblyName, out assemblyVersion,
                out assemblyCulture, out assemblyPublicKeyToken);


            string typeNamespace, declaringTypeNames, typeName;
            SplitTypeName(baseType, out typeNamespace, out declaringTypeNames, out typeName);
            int baseTypeRowId = 0;
            foreach (ITableRowCursor cursor in
                baseTypeTable.GetRowCursorWhere(
                    baseTypeTable.AssemblyNameColumn.CreateInCondition(assemblyName),
                    baseTypeTable.AssemblyVersionColumn.CreateInCondition(assemblyVersion),
                    baseTypeTable.AssemblyCultureColumn.CreateInCondition(assemblyCulture),
                    baseTypeTable.AssemblyPublicKeyTokenColumn.CreateInCondition(assemblyPublicKeyToken),
                    baseTypeTable.TypeNamespaceColumn.CreateInCondition(typeNamespace),
                    baseTypeTable.DeclaringTypeNamesColumn.CreateInCondition(declaringTypeNames),
                    baseTypeTable.TypeNameColumn.CreateInCondition(typeName)))
            {
                // CreateBaseType loads the type by TypeId, assembly cache id or assembly-qualified
                // name, whichever the row supports.
                Type type = CreateBaseType(cursor.TableRowPartId, cursor.TableRowInPartIndex);
                if (type != baseType) continue;
                baseTypeRowId = RowId.CreateDataRowId(cursor.TableRowPartId, cursor.TableRowInPartIndex);
                break;
            }
            if (baseTypeRowId == 0) return Enumerable.Empty<ITypeFactory>();
            int catalogId = catalog.CatalogId;
            return typeDerivationTable.GetRowCursorWhere(
                typeDerivationTable.BaseTypeIdColumn.CreateInCondition(baseTypeRowId))
                .Select(cur => (ITypeFactory)new TypeFactory(this,
                    typeDerivationTable.GetTypeIdValue(cur.TableRowPartId,
                        cur.TableRowInPartIndex)))
                .Where(f => f.CatalogId == catalogId);
        }

        /// <summary>
        /// Turns a request into type-table conditions: catalog, domain, item path split into its
        /// three name parts, and filters. A malformed item path throws ArgumentException, while a
        /// malformed or unknown filter is only reported on result and makes the outcome Fault.
        /// </summary>
        public CreateConditionsResult TryCreateConditions(
            CatalogRequest request,
            CatalogSearchResult result,
            out IList<ColumnCondition> conditions)
        {
            if (request == null) throw new ArgumentNullException("request");
            conditions = new List<ColumnCondition>(request.ConditionsCount);

            if (request.HasCatalog) conditions.Add(typeTable.CatalogIdColumn.CreateInCondition(request.Catalog.CatalogId));
            if (request.HasDomain) conditions.Add(typeTable.DomainIdColumn.CreateInCondition(request.Domain.DomainId));

            if (request.HasItemPath)
            {
                string typeNamespace, declaringTypeNames, typeName;
                // "A.B+C" splits into namespace "A", declaring names "B" and short name "C", one
                // condition each.
                if (!TrySplitTypeName(request.ItemPath, out typeNamespace, out declaringTypeNames, out typeName)) throw new ArgumentException("Неверный формат пути [" + request.ItemPath + "] до элемента, соответствующего типу.");
                conditions.Add(typeTable.TypeNamespaceColumn.CreateInCondition(typeNamespace));
                conditions.Add(typeTable.DeclaringTypeNamesColumn.CreateInCondition(declaringTypeNames));
                conditions.Add(typeTable.TypeNameColumn.CreateInCondition(typeName));
            }

            if (request.HasFilters)
            {
                int filtersCount = request.Filters.Length;
                for (int i = 0; i < filtersCount; i++)
                {
                    KeyValuePair<string, string> filter = request.Filters[i];
                    // A CustomAttribute filter resolves to the distinct ids of types carrying that
                    // attribute; no such type returns NoResults at once, and otherwise the id
                    // condition is placed first in the list.
                    if (FilterNames.CustomAttribute.Equals(filter.Key, StringComparison.OrdinalIgnoreCase))
                    {
                        string customAttributeNamespace, customAttributeDeclaringTypeNames, customAttributeName;
                        if (!TrySplitTypeName(filter.Value, out customAttributeNamespace, out customAttributeDeclaringTypeNames, out customAttributeName))
                        {
                            result.ReportUnsupportedFilterValueFormat(filter.Key, filter.Value);
                            continue;
                        }

                        int[] appliedTypeIdsArray =
                            typeAttributeTable.GetRowCursorWhere(
                                typeAttributeTable.AttributeTypeNamespaceColumn.CreateInCondition(customAttributeNamespace),
                                typeAttributeTable.AttributeDeclaringTypeNamesColumn.CreateInCondition(customAttributeDeclaringTypeNames),
                                typeAttributeTable.AttributeTypeNameColumn.CreateInCondition(customAttributeName))
                                              .Select(cur => typeAttributeTable.GetTypeIdValue(cur.TableRowPartId, cur.TableRowInPartIndex))
                                              .Distinct()
                                              .ToArray();
                        if (appliedTypeIdsArray.Length < 1) return CreateConditionsResult.NoResults;
                        conditions.Insert(0, typeTable.TypeIdColumn.CreateInCondition(appliedTypeIdsArray));

                        continue;
                    }

                    // A Name filter takes the same dotted and plus-separated form as the item path
                    // and adds three more equality conditions.
                    if (FilterNames.Name.Equals(filter.Key, StringComparison.OrdinalIgnoreCase))
                    {
                        string typeNamespace, declaringTypeNames, shortName;
                        if (!TrySplitTypeName(filter.Value, out typeNamespace, out declaringTypeNames, out shortName))
                        {
                            result.ReportUnsupportedFilterValueFormat(filter.Key, filter.Value);
                            continue;
                        }

                        conditions.Add(typeTable.TypeNamespaceColumn.CreateInCondition(typeNamespace));
                        conditions.Add(typeTable.DeclaringTypeNamesColumn.CreateInCondition(declaringTypeNames));
                        conditions.Add(typeTable.TypeNameColumn.CreateInCondition(shortName));

                        continue;
                    }

                    result.ReportUnsupportedFilterName(filter.Key);
                }
            }

            // Any reported filter problem makes the result Fault, and Search and SearchEntire
            // then return without querying.
            return result.Success ? CreateConditionsResult.Success : CreateConditionsResult.Fault;
        }

        #region [—] Indexation [—]

        /// <summary>
        /// Reads every base-type row and keeps those whose purposes include the given one,
        /// including rows written earlier in the current indexation run. Each kept row's Type is
        /// resolved by TypeId when positive, else through the assembly cache when a cache id is
        /// stored, else by assembly-qualified name. A null result makes the BaseTypeDescriptor
        /// constructor throw ArgumentNullException.
        /// </summary>
        private List<BaseTypeDescriptor> GetAllIndexedBaseTypesForPurpose(CatalogPurpose currentCatalogPurpose)
        {
            List<BaseTypeDescriptor> currentPurposeBaseTypes = new List<BaseTypeDescriptor>(baseTypeTable.Count);
            foreach (var row in baseTypeTable.GetRowCursor())
            {
                CatalogPurposeMask purposeMask = (CatalogPurposeMask)
                    baseTypeTable.GetCatalogPurposesValue(row.TableRowPartId, row.TableRowInPartIndex);
                if (!purposeMask.HasPurpose(currentCatalogPurpose)) continue;
                int typeId = baseTypeTable.GetTypeIdValue(row.TableRowPartId, row.TableRowInPartIndex);
                Type baseType;
                if (typeId > 0)
                {
                    TypeFactory currentTableBaseFactory = new TypeFactory(this, typeId);
                    baseType = currentTableBaseFactory.CreateCorrespondingType(false);
                }
                else
                {
                    int cacheId = baseTypeTable.GetAssemblyCacheIdValue(row.TableRowPartId, row.TableRowInPartIndex);
                    // A cache id of -1 is what AddBaseTypeToCatalog stores when the assembly cache
                    // has no entry, so the type is then resolved by assembly name, version,
                    // culture and public key token.
                    if (cacheId != -1)
                    {
                        Assembly assembly = assemblyCache.GetAssemblyById((short) cacheId, true, true);
                        baseType = assembly.GetType(
                            CombineFullTypeName(baseTypeTable.GetTypeNamespaceValue(row.TableRowPartId, row.TableRowInPartIndex),
                                baseTypeTable.GetDeclaringTypeNamesValue(row.TableRowPartId, row.TableRowInPartIndex),
                                baseTypeTable.GetTypeNameValue(row.TableRowPartId, row.TableRowInPartIndex)));
                    }
                    else
                    {
                        baseType = Type.GetType(
                            CombineAssemblyQualifiedTypeName(
                                AssemblyProvider.CombineAssemblyName(
                                    baseTypeTable.GetAssemblyNameValue(row.TableRowPartId, row.TableRowInPartIndex),
                                    baseTypeTable.GetAssemblyVersionValue(row.TableRowPartId, row.TableRowInPartIndex),
                                    baseTypeTable.GetAssemblyCultureValue(row.TableRowPartId, row.TableRowInPartIndex),
                                    baseTypeTable.GetAssemblyPublicKeyTokenValue(row.TableRowPartId, row.TableRowInPartIndex)).FullName,
                                baseTypeTable.GetTypeNamespaceValue(row.TableRowPartId, row.TableRowInPartIndex),
                                baseTypeTable.GetDeclaringTypeNamesValue(row.TableRowPartId, row.TableRowInPartIndex),
                                baseTypeTable.GetTypeNameValue(row.TableRowPartId, row.TableRowInPartIndex)));
                    }
                }
                currentPurposeBaseTypes.Add(new BaseTypeDescriptor(baseType)
                {
                    BaseTypeId = baseTypeTable.GetBaseTypeIdValue(row.TableRowPartId, row.TableRowInPartIndex),
                    TypeId = typeId,
                    BaseTypePurposes = purposeMask,
                });
            }
            return currentPurposeBaseTypes;
        }

        /// <summary>
        /// Writes one type row, a base-type row when the descriptor is a base type, one attribute
        /// row per indexed attribute type, and one derivation row per base type id recorded by
        /// Update.
        /// </summary>
        private void AddTypeToCatalog(TypeDescriptor descriptor, ICatalogItemFactory catalog)
        {
            var assemblyFactory = descriptor.AssemblyFactory;

            BinaryBlob handlerContainerMetadata;
            int metadataCount = descriptor.HandlerContainerMetas == null ? 0 : descriptor.HandlerContainerMetas.Count;
            if (metadataCount > 0)
            {
                using (MemoryStream stream = new MemoryStream())
                using (BinaryWriter writer = new BinaryWriter(stream))
                {
                    // Layout read back by CreateHandlerContainerMetadata: an Int32 count followed
                    // by that many records written by Save.
                    writer.Write(metadataCount);
                    for (int i = 0; i < metadataCount; i++)
                    {
                        var current = descriptor.HandlerContainerMetas[i];
                        current.Save(writer);
                    }
                    // Flushes the writer so all buffered bytes are in the stream before ToArray
                    // copies them.
                    writer.Flush();
                    handlerContainerMetadata = BuildUpBinaryBlob.CreateDataBlob(stream.ToArray());
                }
            }
            else
            {
                // Types without handler metadata store a null blob, which IsHandlerContainer
                // reports as false.
                handlerContainerMetadata = BuildUpBinaryBlob.CreateNullBlob();
            }

            TypeTableItem item = new TypeTableItem
            {
                TypeNamespace = descriptor.TypeNamespace,
                DeclaringTypeNames = descriptor.DeclaringTypeNames,
                TypeName = descriptor.TypeName,
                AssemblyId = assemblyFactory.AssemblyId,
                CatalogId = catalog.CatalogId,
                DomainId = assemblyFactory.DomainId,
                HandlerContainerMetas = handlerContainerMetadata
            };
            typeTable.AddRow(item);
            int typeId = item.TypeId;
            descriptor.TypeId = typeId;
            // Writing the base-type row here sets BaseTypeId on the same object held in baseTypes,
            // which derived types processed later copy in Update.
            if (descriptor.IsBaseType)
            {
                AddBaseTypeToCatalog(descriptor);
            }

            foreach (var attributeType in descriptor.IndexedAttributes)
            {
                string attributeNamespace, attributeDeclaringTypeNames, attributeName;
                SplitTypeName(attributeType, out attributeNamespace, out attributeDeclaringTypeNames, out attributeName);

                TypeAttributeTableItem typeAttrItem = new TypeAttributeTableItem
                {
                    AttributeTypeNamespace = attributeNamespace,
                    AttributeDeclaringTypeNames = attributeDeclaringTypeNames,
                    AttributeTypeName = attributeName,
                    TypeId = item.TypeId,
                };
                typeAttributeTable.AddRow(typeAttrItem);
            }

            var baseTypeIds = descriptor.BaseTypeIds;
            int typeIdsCount = baseTypeIds.Count;
            for (int i = 0; i < typeIdsCount; i++)
            {
                int baseTypeId = baseTypeIds[i];
                typeDerivationTable.AddRow(new TypeDerivationTableItem
                {
                    TypeId = typeId,
                    BaseTypeId = baseTypeId
                });
            }
        }

        /// <summary>
        /// Writes a base-type row and stores the new BaseTypeId on the descriptor. The assembly
        /// identity comes from the assembly factory when one was found, otherwise from the type's
        /// AssemblyName by reflection, with cache id -1 when the assembly cache has no entry.
        /// </summary>
        private void AddBaseTypeToCatalog(BaseTypeDescriptor descriptor)
        {
            var typeAssembly = descriptor.AssemblyFactory;

            var item = new BaseTypeTableItem
            {
                TypeNamespace = descriptor.TypeNamespace,
                DeclaringTypeNames = descriptor.DeclaringTypeNames,
                TypeName = descriptor.TypeName,
                TypeId = descriptor.TypeId,
                CatalogPurposes = (int)descriptor.BaseTypePurposes
            };

            if (typeAssembly == null)
            {
                AssemblyName assemblyName = descriptor.Type.Assembly.GetName();
                string assemblyNameName, assemblyNameVersion, assemblyNameCulture, assemblyNameToken;
                AssemblyProvider.SplitAssemblyName(assemblyName, out assemblyNameName, out assemblyNameVersion, out assemblyNameCulture, out assemblyNameToken);
                short cacheId;
                if (!assemblyCache.TryGetAssemblyId(assemblyName, out cacheId)) cacheId = -1;
                item.AssemblyCacheId = cacheId;
                item.AssemblyName = assemblyNameName;
                item.AssemblyCulture = assemblyNameCulture;
                item.AssemblyVersion = assemblyNameVersion;
                item.AssemblyPublicKeyToken = assemblyNameToken;
            }
            else
            {
                item.AssemblyCacheId = typeAssembly.AssemblyCacheId;
                item.AssemblyName = typeAssembly.AssemblyName;
                item.AssemblyCulture = typeAssembly.AssemblyCulture;
                item.AssemblyVersion = typeAssembly.AssemblyVersion;
                item.AssemblyPublicKeyToken = typeAssembly.AssemblyPublicKeyToken;
            }

            baseTypeTable.AddRow(item);
            descriptor.BaseTypeId = item.BaseTypeId;
        }

        /// <summary>
        /// Linear search by Type reference; returns the existing entry or appends a new one with
        /// empty purposes and origins.
        /// </summary>
        private static BaseTypeDefinition GetOrAdd(List<BaseTypeDefinition> definitions, Type type)
        {
            int definitionsCount = definitions.Count;
            BaseTypeDefinition definition;
            for (int i = 0; i < definitionsCount; i++)
            {
                definition = definitions[i];
                if (definition.BaseType == type) return definition;
            }
            definition = new BaseTypeDefinition { BaseType = type };
            definitions.Add(definition);
            return definition;
        }

        /// <summary>
        /// Resolves the Type behind a base-type row: a nonzero TypeId goes through TypeFactory, a
        /// non-negative cache id through the assembly cache, and otherwise Type.GetType with the
        /// combined assembly-qualified name.
        /// </summary>
        private Type CreateBaseType(byte baseTypePartId, int baseTypePartIndex)
        {
            int typeId = baseTypeTable.GetTypeIdValue(baseTypePartId, baseTypePartIndex);
            if (typeId != 0) return new TypeFactory(this, typeId).CreateCorrespondingType(false);

            int cacheId = baseTypeTable.GetAssemblyCacheIdValue(baseTypePartId, baseTypePartIndex);
            if (cacheId > -1)
            {
                Assembly assembly = assemblyCache.GetAssemblyById((short)cacheId, true, true);
                return assembly.GetType(
                    CombineFullTypeName(baseTypeTable.GetTypeNamespaceValue(baseTypePartId, baseTypePartIndex),
                        baseTypeTable.GetDeclaringTypeNamesValue(baseTypePartId, baseTypePartIndex),
                        baseTypeTable.GetTypeNameValue(baseTypePartId, baseTypePartIndex)));
            }

            return Type.GetType(
                CombineAssemblyQualifiedTypeName(
                    AssemblyProvider.CombineAssemblyName(
                        baseTypeTable.GetAssemblyNameValue(baseTypePartId, baseTypePartIndex),
                        baseTypeTable.GetAssemblyVersionValue(baseTypePartId, baseTypePartIndex),
                        baseTypeTable.GetAssemblyCultureValue(baseTypePartId, baseTypePartIndex),
                        baseTypeTable.GetAssemblyPublicKeyTokenValue(baseTypePartId, baseTypePartIndex)).FullName,
                    baseTypeTable.GetTypeNamespaceValue(baseTypePartId, baseTypePartIndex),
                    baseTypeTable.GetDeclaringTypeNamesValue(baseTypePartId, baseTypePartIndex),
                    baseTypeTable.GetTypeNameValue(baseTypePartId, baseTypePartIndex)));
        }

        /// <summary>
        /// One merged marker base-type definition per type; OriginTypes holds the providers that
        /// declared it and is used only to list them in the error for unmatched definitions.
        /// </summary>
        private sealed class BaseTypeDefinition
        {
            public Type BaseType;
            public CatalogPurposeMask Purposes;
            public readonly HashSet<Type> OriginTypes = new HashSet<Type>();
        }

        /// <summary>
        /// Splits the type name once at construction; TypeId and BaseTypeId stay 0 until the
        /// matching rows are written, and a null AssemblyFactory makes AddBaseTypeToCatalog read
        /// the assembly identity by reflection.
        /// </summary>
        private class BaseTypeDescriptor
        {
            public readonly Type Type;
            public readonly string TypeNamespace;
            public readonly string DeclaringTypeNames;
            public readonly string TypeName;
            public int TypeId;
            public int BaseTypeId;
            public AssemblyProvider.IAssemblyFactory AssemblyFactory;
            public CatalogPurposeMask BaseTypePurposes;

            public BaseTypeDescriptor(Type type)
            {
                Type = type;
                SplitTypeName(type, out TypeNamespace, out DeclaringTypeNames, out TypeName);
            }
        }

        /// <summary>
        /// Per-type indexation state: the inclusion flags set during scanning and Update, plus the
        /// attribute types, handler metadata and base-type ids that AddTypeToCatalog turns into
        /// rows.
        /// </summary>
        private sealed class TypeDescriptor : BaseTypeDescriptor
        {
            public bool ShouldAddToIndex;
            public bool IsBaseType;
            public readonly HashSet<Type> IndexedAttributes = new HashSet<Type>();
            public readonly List<HandlerContainerMetadata> HandlerContainerMetas = new List<HandlerContainerMetadata>();
            public readonly List<int> BaseTypeIds = new List<int>();

            public TypeDescriptor(Type type) : base(type) { }

            /// <summary>
            /// Decides inclusion and fills IndexedAttributes and BaseTypeIds in order: inherited
            /// markers (all matches recorded), non-inherited markers (first match only, and only
            /// when still excluded), assignable base types, then, for included types only, own
            /// attributes and handler metadata plus matching searchable attribute types. A type
            /// derived from base types with ids 5 and 7 gets BaseTypeIds [5, 7].
            /// </summary>
            public void Update(
                HashSet<Type> notInheritedMarkers,
                HashSet<Type> inheritedMarkers,
                List<BaseTypeDescriptor> baseTypesForCurrentPurpose,
                HashSet<Type> searchableAttributeTypes)
            {
                if (inheritedMarkers.Count > 0)
                {
                    foreach (Type inheritedMarkerAttributeType in inheritedMarkers)
                    {
                        // Inherited markers are also found on base classes (inherit true);
                        // non-inherited markers below only on the type itself (inherit false).
                        if (!Type.IsDefined(inheritedMarkerAttributeType, true)) continue;
                        ShouldAddToIndex = true;
                        IndexedAttributes.Add(inheritedMarkerAttributeType);
                    }
                }
                // Необходимо вынести проверку маркеров отдельно, т.к. не было бы смысла
                // в перечислении маркеров без наследования из перечислений с наследованием,
                // если бы условие включения в каталог было [... || notInheritedMarkers.Count > 0]
                // В этом случае, перечисление без наследования не происходит как только индексируемый тип
                // попадает в перечисление хотя бы по одному маркеру с наследованием.
                // Т.о., используя evaluation алгоритм маркеров с наследованием, мы ограничиваем
                // типы только теми, которые имеют хотя бы один маркерный атрибут здесь увеличиваем
                // специфичность индекса, т.к. исключаются все остальные типы.
                if (!ShouldAddToIndex && notInheritedMarkers.Count > 0)
                {
                    // ReSharper disable once LoopCanBePartlyConvertedToQuery
                    foreach (Type notInheritedMarkerAttributeType in notInheritedMarkers)
                    {
                        if (!Type.IsDefined(notInheritedMarkerAttributeType, false)) continue;
                        ShouldAddToIndex = true;
                        IndexedAttributes.Add(notInheritedMarkerAttributeType);
                        break;
                    }
                }

                int basesCount = baseTypesForCurrentPurpose.Count;
                for (int j = 0; j < basesCount; j++)
                {
                    BaseTypeDescriptor baseTypeDescriptor = baseTypesForCurrentPurpose[j];
                    Type testBaseType = baseTypeDescriptor.Type;
                    // Защиту от обработки базовых типов из РАЗНЫХ сборок сделаем на 
                    // "stabilize index" шаге, проверяя, что в каждом каталога не получается
                    // несколько элементов типа [TypeBaseAbstractItem] с одним и тем же ID (полуключом)
                    // типа.
                    if (testBaseType == Type) continue;
                    // IsAssignableFrom covers implemented interfaces as well as base classes, so
                    // an interface marked as a base type links every implementing type.
                    if (!baseTypeDescriptor.Type.IsAssignableFrom(Type)) continue;
                    ShouldAddToIndex = true;
                    BaseTypeIds.Add(baseTypeDescriptor.BaseTypeId);
                }
                // Types not selected by a marker, a base type or LogicalCatalogTypeAttribute keep
                // empty attribute lists and are not written unless they are base types.
                if (!ShouldAddToIndex) return;


                // Only attributes declared on the type itself are indexed, each under its concrete
                // type, so a sealed attribute type is searchable without
                // LogicalCatalogSearchableAttribute.
                object[] attributes = Type.GetCustomAttributes(false);
                int attributesCount = attributes.Length;
                for (int j = 0; j < attributesCount; j++)
                {
                    object attribute = attributes[j];
                    Type attrType = attribute.GetType();

                    ILogicalCatalogHandlerContainerAttribute handlerContainerAttribute =
                        attribute as ILogicalCatalogHandlerContainerAttribute;
                    if (handlerContainerAttribute != null)
                    {
                        HandlerContainerMetadata currentMetadata;
                        try
                        {
                            // Any failure is wrapped in InvalidOperationException naming the
                            // attribute type, which ends indexation; a null result is skipped.
                            currentMetadata = handlerContainerAttribute.GetContainerMetadata(Type);
                        }
                        catch (Exception ex)
                        {
                            throw new InvalidOperationException("Необработанная ошибка при получении метаданных типа-контейнера обработчиков [" + attrType.AssemblyQualifiedName + "].", ex);
                        }
                        if (currentMetadata != null) HandlerContainerMetas.Add(currentMetadata);
                    }

                    IndexedAttributes.Add(attrType);
                }

                foreach (Type attributeType in searchableAttributeTypes)
                {
                    // IsDefined also matches attributes derived from attributeType, so a
                    // non-sealed searchable base attribute gets its own row when only a subclass
                    // of it is applied.
                    if (!Type.IsDefined(attributeType, false)) continue;
                    IndexedAttributes.Add(attributeType);
                }
            }
        }

        #endregion

        /// <summary>
        /// Derives the three parts from reflection: for "N.S.Outer+Inner", Namespace "N.S" gives
        /// namespaceLength 4, the short name "Inner" starts at 10, and declaring names are
        /// Substring(4, 5) = "Outer". For "N.A+B+C" declaring names are "A+B"; a top-level type
        /// gets an empty string. A type without namespace keeps typeNamespace null.
        /// </summary>
        public static void SplitTypeName(
            Type type, out string typeNamespace,
            out string declaringTypeNames, out string typeName)
        {
            if (type == null) throw new ArgumentNullException("type");
            typeNamespace = type.Namespace;
            int namespaceLength = typeNamespace == null ? 0 : typeNamespace.Length + 1;
            string typeFullName = type.FullName;
            typeName = type.Name;
            int shortStartIndex = typeFullName.Length - typeName.Length;
            declaringTypeNames = namespaceLength == shortStartIndex
                ? string.Empty
                : typeFullName.Substring(namespaceLength, shortStartIndex - namespaceLength - 1);
        }

        /// <summary>
        /// Parses a full type name from text, remembering the last '.' and the last '+'. It fails
        /// on a '.' after any '+', doubled separators, a separator at the first or last position,
        /// or ".+". "A.B+C+D" yields "A", "B+C", "D"; a name without '.' gets an empty namespace.
        /// </summary>
        public static bool TrySplitTypeName(
            string typeFullName, out string typeNamespace,
            out string declaringTypeNames, out string typeName)
        {
            if (string.IsNullOrWhiteSpace(typeFullName)) throw new ArgumentNullException("typeFullName");

            int namespaceSeparatorIndex = -1;
            bool namespaceSeparatorFound = false;

            int declaringTypeNamesSeparatorIndex = -1;
            bool declaringTypeNamesSeparatorFound = false;

            int length = typeFullName.Length;
            int lengthLess1 = length - 1;
            for (int i = 0; i < length; i++)
            {
                char testChar = typeFullName[i];


                if (testChar == NamespaceSeparatorChar)
                {
                    if (declaringTypeNamesSeparatorFound)
                    {
                        typeNamespace = null;
                        declaringTypeNames = null;
                        typeName = null;
                        return false;
                    }
                    if (namespaceSeparatorFound)
                    {
                        // Два идущих подряд разделителя пространства имен.
                        if (i == namespaceSeparatorIndex + 1)
                        {
                            typeNamespace = null;
                            declaringTypeNames = null;
                            typeName = null;
                            return false;
                        }
                    }
                    namespaceSeparatorIndex = i;
                    namespaceSeparatorFound = true;
                    continue;
                }


                if (testChar != NestedClassSeparatorChar) continue;

                if (declaringTypeNamesSeparatorFound)
                {
                    // Два идущих подряд разделителя вложенности классов.
                    if (i == declaringTypeNamesSeparatorIndex + 1)
                    {
                        typeNamespace = null;
                        declaringTypeNames = null;
                        typeName = null;
                        return false;
                    }
                }

                declaringTypeNamesSeparatorIndex = i;
                declaringTypeNamesSeparatorFound = true;
            }


            // namespaceSeparatorIndex == declaringTypeNamesSeparatorIndex - 1 rejects ".+", where
            // the declaring type name would be empty.
            if (namespaceSeparatorIndex == 0 ||
                namespaceSeparatorIndex == lengthLess1 ||
                declaringTypeNamesSeparatorIndex == 0 ||
                declaringTypeNamesSeparatorIndex == lengthLess1 ||
                namespaceSeparatorIndex == declaringTypeNamesSeparatorIndex - 1)
            {
                typeNamespace = null;
                declaringTypeNames = null;
                typeName = null;
                return false;
            }


            if (namespaceSeparatorFound)
            {
                typeNamespace = typeFullName.Substring(0, namespaceSeparatorIndex);
                if (declaringTypeNamesSeparatorFound)
                {
                    declaringTypeNames = typeFullName.Substring(namespaceSeparatorIndex + 1,
                        declaringTypeNamesSeparatorIndex - namespaceSeparatorIndex - 1);
                    typeName = typeFullName.Substring(declaringTypeNamesSeparatorIndex + 1);
                }
                else
                {
                    declaringTypeNames = string.Empty;
                    typeName = typeFullName.Substring(namespaceSeparatorIndex + 1);
                }
            }
            else
            {
                typeNamespace = string.Empty;
                if (declaringTypeNamesSeparatorFound)
                {
                    declaringTypeNames = typeFullName.Substring(0, declaringTypeNamesSeparatorIndex);
                    typeName = typeFullName.Substring(declaringTypeNamesSeparatorIndex + 1);
                }
                else
                {
                    declaringTypeNames = string.Empty;
                    typeName = typeFullName;
                }
            }

            return true;
        }

        /// <summary>
        /// Inverse of the split helpers, omitting empty parts: ("A", "B+C", "D") gives "A.B+C+D",
        /// and ("", "", "D") gives "D". An empty typeName throws ArgumentNullException.
        /// </summary>
        public static string CombineFullTypeName(
            string typeNamespace, string declaringTypeNames, string typeName)
        {
            if (string.IsNullOrEmpty(typeName)) throw new ArgumentNullException("typeName");
            string result = typeName;
            if (!string.IsNullOrEmpty(declaringTypeNames)) result = declaringTypeNames + NestedClassSeparatorChar + result;
            if (!string.IsNullOrEmpty(typeNamespace)) result = typeNamespace + NamespaceSeparatorChar + result;
            return result;
        }

        /// <summary>
        /// Produces "Full.Name, AssemblyFullName", the form Type.GetType takes in CreateBaseType
        /// and GetAllIndexedBaseTypesForPurpose.
        /// </summary>
        public static string CombineAssemblyQualifiedTypeName(
            string assemblyFullName,
            string typeNamespace, string declaringTypeNames, string typeName)
        {
            return CombineFullTypeName(typeNamespace, declaringTypeNames, typeName) + ", " + assemblyFullName;
        }

        /// <summary>
        /// For non-nested names only: a missing namespace becomes an empty string and no declaring
        /// names are produced.
        /// </summary>
        public static void SplitNotNestedTypeName(
            Type type, out string typeNamespace,
            out string typeName)
        {
            if (type == null) throw new ArgumentNullException("type");
            typeNamespace = type.Namespace ?? string.Empty;
            typeName = type.Name;
        }

        /// <summary>
        /// Same scan as TrySplitTypeName but any '+' fails at once, so only "Namespace.Name" or a
        /// bare name are accepted.
        /// </summary>
        public static bool TrySplitNotNestedTypeName(
            string typeFullName, out string typeNamespace,
            out string typeName)
        {
            if (string.IsNullOrWhiteSpace(typeFullName)) throw new ArgumentNullException("typeFullName");

            int namespaceSeparatorIndex = -1;
            bool namespaceSeparatorFound = false;

            int length = typeFullName.Length;
            int lengthLess1 = length - 1;
            for (int i = 0; i < length; i++)
            {
                char testChar = typeFullName[i];

                if (testChar == NamespaceSeparatorChar)
                {
                    if (namespaceSeparatorFound)
                    {
                        // Два идущих подряд разделителя пространства имен.
                        if (i == namespaceSeparatorIndex + 1)
                        {
                            typeNamespace = null;
                            typeName = null;
                            return false;
                        }
                    }
                    namespaceSeparatorIndex = i;
                    namespaceSeparatorFound = true;
                    continue;
                }

                if (testChar != NestedClassSeparatorChar) continue;
                typeNamespace = null;
                typeName = null;
                return false;
            }


            if (namespaceSeparatorIndex == 0 || namespaceSeparatorIndex == lengthLess1)
            {
                typeNamespace = null;
                typeName = null;
                return false;
            }


            if (namespaceSeparatorFound)
            {
                typeNamespace = typeFullName.Substring(0, namespaceSeparatorIndex);
                typeName = typeFullName.Substring(namespaceSeparatorIndex + 1);
            }
            else
            {
                typeNamespace = string.Empty;
                typeName = typeFullName;
            }

            return true;
        }

        public static string CombineNotNestedFullTypeName(
            string typeNamespace, string typeName)
        {
            if (string.IsNullOrEmpty(typeName)) throw new ArgumentNullException("typeName");
            return string.IsNullOrEmpty(typeNamespace) ? typeName : typeNamespace + NamespaceSeparatorChar + typeName;
        }

        public static string CombineAssemblyQualifiedNotNestedTypeName(
            string assemblyFullName,
            string typeNamespace, string typeName)
        {
            return CombineNotNestedFullTypeName(typeNamespace, typeName) + ", " + assemblyFullName;
        }

        public interface ITypeFactory : IItemFactory
        {
            int TypeId { get; }
            int AssemblyId { get; }
            int CatalogId { get; }
            int DomainId { get; }
            string TypeNamespace { get; }
            string DeclaringTypeNames { get; }
            string TypeName { get; }
            string TypeFullName { get; }
            string TypeAssemblyQualifiedName { get; }
            string TypeAssemblyName { get; }
            bool IsHandlerContainer { get; }
            Type CreateCorrespondingType(bool reflectionOnly);
            object CreateTypeInstance(IServiceProvider environment, object[] arguments);
            HandlerContainerMetadata[] CreateHandlerContainerMetadata();
        }


        /// <summary>
        /// Views one type-table row located by part id and in-part index; every property reads its
        /// column on each access, so nothing is copied from the row at construction.
        /// </summary>
        private class TypeFactory : ItemFactoryBase, ITypeFactory
        {
            private readonly TypeProvider provider;
            private readonly byte partId;
            private readonly int inPartIndex;
            /// <summary>
            /// Type and object are the only types TryCreate builds directly; other requests go to
            /// TryToCreateBase.
            /// </summary>
            private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(
                new[] { CoreTypeConstants.TypeOfType, CoreTypeConstants.TypeOfObject });

            public TypeFactory(
                TypeProvider provider,
                int typeId)
            {
                this.provider = provider;
                // Resolves the row for a type id or throws ArgumentOutOfRangeException when the
                // table has none.
                if (!this.provider.typeTable.TryGetTableRow(typeId, out partId, out inPartIndex)) throw new ArgumentOutOfRangeException("typeId");
            }

            public TypeFactory(
                TypeProvider provider,
                byte partId,
                int inPartIndex)
            {
                this.provider = provider;
                this.partId = partId;
                this.inPartIndex = inPartIndex;
            }

            public override ReadOnlyCollection<Type> CreatableTypes
            {
                get
                {
                    return PrivateCreatableTypes;
                }
            }

            /// <summary>
            /// Builds a logical address from the catalog and domain names of the row's domain, the
            /// "Types" group and the full type name.
            /// </summary>
            public override CatalogAddress GetAddress()
            {
                string catalogName, domainName;
                provider.InteractionBus.MetadataService.GetCatalogDomainNames(DomainId, out catalogName, out domainName);
                return new CatalogAddress(CatalogAddressSchemas.Logical, catalogName, domainName, TypeGroupName, TypeFullName);
            }

            public override string ItemType
            {
                get
                {
                    return TypeItemTypeName;
                }
            }


            /// <summary>
            /// A request for Type returns the Type itself, optionally reflection-only if the
            /// parameters carry such an argument (false otherwise); a request assignable from the
            /// loaded type creates an instance; anything else falls to the base implementation.
            /// </summary>
            public override bool TryCreate(
                Type typeToBuild, IServiceProvider environment,
                CreationParameters parameters, out object instance,
                out Exception exception)
            {
                if (typeToBuild == null) throw new ArgumentNullException("typeToBuild");
                if (parameters == null) throw new ArgumentNullException("parameters");

                object[] arguments = parameters.Arguments;

                if (typeToBuild == CoreTypeConstants.TypeOfType)
                {
                    bool reflectionOnly;
                    if (!TryGetArgumentIfAny(
                        typeToBuild, parameters, false, out reflectionOnly, out exception))
                    {
                        instance = null;
                        return false;
                    }
                    instance = CreateCorrespondingType(reflectionOnly);
                    exception = null;
                    return true;
                }


                // Loads the type for execution, not reflection-only, before checking whether the
                // requested type can hold an instance of it.
                Type actualType = CreateCorrespondingType(false);
                if (typeToBuild.IsAssignableFrom(actualType))
                {
                    instance = GetTypeInstanceInternal(actualType, environment, arguments);
                    exception = null;
                    return true;
                }

                return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
            }


            #region [—] Operands [—]

            public int TypeId
            {
                get
                {
                    return provider.typeTable.GetTypeIdValue(partId, inPartIndex);
                }
            }

            public int AssemblyId
            {
                get
                {
                    return provider.typeTable.GetAssemblyIdValue(partId, inPartIndex);
                }
            }

            public int CatalogId
            {
                get
                {
                    return provider.typeTable.GetCatalogIdValue(partId, inPartIndex);
                }
            }

            public int DomainId
            {
                get
                {
                    return provider.typeTable.GetDomainIdValue(partId, inPartIndex);
                }
            }

            public string TypeNamespace
            {
                get
                {
                    return provider.typeTable.GetTypeNamespaceValue(partId, inPartIndex);
                }
            }

            public string DeclaringTypeNames
            {
                get
                {
                    return provider.typeTable.GetDeclaringTypeNamesValue(partId, inPartIndex);
                }
            }

            public string TypeName
            {
                get
                {
                    return provider.typeTable.GetTypeNameValue(partId, inPartIndex);
                }
            }

            public string TypeFullName
            {
                get
                {
                    string result;
                    // On a cache hit the three name columns are not read again; on a miss the
                    // combined name is stored under TypeId.
                    if (provider.typeFullNameCache.TryGet(TypeId, out result, null)) return result;
                    result = CombineFullTypeName(TypeNamespace, DeclaringTypeNames, TypeName);
                    provider.typeFullNameCache.Put(TypeId, result);
                    return result;
                }
            }

            public string TypeAssemblyQualifiedName
            {
                get
                {
                    // The assembly factory found by AssemblyId supplies the full assembly name
                    // appended after the combined type name.
                    AssemblyProvider.IAssemblyFactory assemblyFactory = provider.assemblyProvider.GetEntireFactoryByAssemblyId(AssemblyId);
                    return CombineAssemblyQualifiedTypeName(
                        assemblyFactory.FullAssemblyName,
                        TypeNamespace, DeclaringTypeNames, TypeName);
                }
            }

            public string TypeAssemblyName
            {
                get
                {
                    AssemblyProvider.IAssemblyFactory assemblyFactory = provider.assemblyProvider.GetEntireFactoryByAssemblyId(AssemblyId);
                    return assemblyFactory.AssemblyName;
                }
            }

            public bool IsHandlerContainer
            {
                get
                {
                    // True only when the stored handler-metadata blob is neither null nor empty.
                    return !provider.typeTable.GetHandlerContainerMetasValue(partId, inPartIndex).IsNullOrEmpty;
                }
            }

            #endregion [—] Operands [—]

            #region [—] Support [—]

            /// <summary>
            /// Loads the assembly through its factory and looks up the combined full name;
            /// Assembly.GetType returns null when the assembly has no such type.
            /// </summary>
            public virtual Type CreateCorrespondingType(bool reflectionOnly)
            {
                AssemblyProvider.IAssemblyFactory assemblyFactory = provider.assemblyProvider.GetFactoryByAssemblyId(AssemblyId);
                Assembly assembly = assemblyFactory.CreateAssembly(reflectionOnly);
                Type result = assembly.GetType(TypeFullName);
                return result;
            }

            public virtual object CreateTypeInstance(
                IServiceProvider environment, object[] arguments)
            {
                Type actualType = CreateCorrespondingType(false);
                // A null argument array becomes empty, which sends construction through the
                // builder service when one is available.
                arguments = arguments ?? ZeroLengthArrays.ObjectArray;
                return GetTypeInstanceInternal(actualType, environment, arguments);
            }
            #endregion [—] Support [—]

            /// <summary>
            /// Reads the layout written by AddTypeToCatalog, an Int32 count followed by that many
            /// records; returns null rather than an empty array when no metadata was stored.
            /// </summary>
            public virtual HandlerContainerMetadata[] CreateHandlerContainerMetadata()
            {
                var blob = provider.typeTable.GetHandlerContainerMetasValue(partId, inPartIndex);
                if (blob.IsNullOrEmpty) return null;
                HandlerContainerMetadata[] result;
                using (Stream stream = blob.OpenReader())
                using (BinaryReader reader = new BinaryReader(stream))
                {
                    int count = reader.ReadInt32();
                    result = new HandlerContainerMetadata[count];
                    for (int i = 0; i < count; i++) result[i] = HandlerContainerMetadata.Load(reader);
                }
                return result;
            }

            /// <summary>
            /// With no arguments, a builder is taken from the caller's environment when it differs
            /// from the default provider, falling back to the default builder, and Resolve creates
            /// the instance. With arguments, or when no builder exists, Activator.CreateInstance
            /// picks a constructor matching the arguments.
            /// </summary>
            private object GetTypeInstanceInternal(Type type, IServiceProvider environment, object[] arguments)
            {
                if (type == null) throw new ArgumentNullException("type"); 
                if (arguments.Length < 1)
                {
                    IBuilderService currentBuilder;
                    if (environment != null && provider.defaultServiceProvider != environment)
                    {
                        currentBuilder = (IBuilderService)environment.GetService(CoreTypeConstants.TypeOfIBuilderService);
                        if (currentBuilder == null) currentBuilder = provider.defaultBuilderService;
                    }
                    else
                    {
                        currentBuilder = provider.defaultBuilderService;
                    }
                    if (currentBuilder != null) return currentBuilder.Resolve(type);
                }
                return Activator.CreateInstance(type, arguments);
            }
        }
        
        /// <summary>
        /// Row view for entire-catalog searches: names, ids and addresses are still readable, but
        /// it lists no creatable types, TryCreate always goes to the base implementation, and
        /// loading the Type or an instance throws ItemFactoryException.
        /// </summary>
        private sealed class EntireTypeFactory : TypeFactory
        {
            private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(ZeroLengthArrays.TypeArray);

            public EntireTypeFactory(
                TypeProvider provider,
                int typeId) : base(provider, typeId)
            {
            }

            public EntireTypeFactory(
                TypeProvider provider,
                byte partId,
                int inPartIndex) : base(provider, partId, inPartIndex)
            {
            }

            public override ReadOnlyCollection<Type> CreatableTypes
            {
                get
                {
                    return PrivateCreatableTypes;
                }
            }

            public override bool TryCreate(
                Type typeToBuild,
                IServiceProvider environment,
                CreationParameters parameters,
                out object instance,
                out Exception exception)
            {
                if (typeToBuild == null) throw new ArgumentNullException("typeToBuild");
                if (parameters == null) throw new ArgumentNullException("parameters");

                return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
            }

            public override Type CreateCorrespondingType(bool reflectionOnly)
            {
                throw new ItemFactoryException(GetAddress(), CoreTypeConstants.TypeOfType, ItemFactoryErrorCode.RequestedTypeNotSupported);
            }

            public override object CreateTypeInstance(IServiceProvider environment, object[] arguments)
            {
                throw new ItemFactoryException(GetAddress(), CoreTypeConstants.TypeOfObject, ItemFactoryErrorCode.RequestedTypeNotSupported);
            }
        }
    }
}
