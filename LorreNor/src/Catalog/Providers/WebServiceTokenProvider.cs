/*
 * Indexes types marked with WebServiceTokenAttribute into a WebServiceTokenTable and answers
 * catalog lookups over that table. During indexation, MakeIndexByCatalog takes the TypeProvider
 * factories of types carrying the attribute. It checks each type (AbstractToken descendant, not
 * abstract, public constructor matching ConstructorArgumentTypes, valid name and version) and adds
 * one row per accepted type. StabilizeIndex then reports rows duplicated on the "UqKey" key, or
 * sorts the active part by "PKey" when there are none. Search and GetFactory wrap table rows in
 * WebServiceTokenFactory objects, which read columns on demand and hand type creation to the
 * TypeProvider factory of the row's TypeId. The "Entire" variants return
 * EntireWebServiceTokenFactory, which yields only the descriptor. Initialize must run before
 * anything else, since it sets the typeProvider and webServiceTokenTable fields every other member
 * uses.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Text;
using LorreNor.PygmyDatabase;
using LorreNor.Shared;
using LorreNor.Validation;
using CorLib.GenericWebServices;

namespace LorreNor.Catalog.Providers
{
    /// <summary>
    /// Поставщик, индексирующий и предоставляющий доступ к описателям обобщенных веб-сервисов.
    /// </summary>
    [CatalogProvider(Groups = new string[] { WebServiceTokensGroupName },
        ItemTypes = new string[] { WebServiceTokenItemTypeName },
        BaseItemTypes = new string[] { "Type" })]
    public sealed class WebServiceTokenProvider : CatalogProviderBase
    {
        #region Nested

        // Filter keys accepted in a request; TryCreateConditions compares them with
        // OrdinalIgnoreCase, so "name" or "VERSION" select the same columns as "Name" and
        // "Version".
        public static class FilterNames
        {
            public const string Name = "Name";

            public const string Version = "Version";
        }

        #region IWebServiceTokenFactory

        // Exposes the column values of one indexed row, plus creation of the row's type, which is
        // resolved by TypeId through the TypeProvider.
        public interface IWebServiceTokenFactory : IItemFactory
        {
            int WebServiceTokenId { get; }

            int CatalogId { get; }

            int DomainId { get; }

            string Name { get; }

            string Version { get; }

            string DisplayName { get; }

            int TypeId { get; }

            /// <summary>
            /// In WebServiceTokenFactory this forwards to the TypeProvider factory of TypeId,
            /// passing reflectionOnly unchanged; the entire-catalog factory overrides it to throw
            /// ItemFactoryException.
            /// </summary>
            Type CreateCorrespondingType(bool reflectionOnly);

            object CreateTypeInstance(IServiceProvider environment, object[] arguments);

            IWebServiceTokenDescriptor CreateDescriptor();
        }

        #endregion

        #region WebServiceTokenFactory

        /// <summary>
        /// Фабрика описателей обобщенных веб-сервисов.
        /// </summary>
        private class WebServiceTokenFactory : ItemFactoryBase, IWebServiceTokenFactory, IWebServiceTokenDescriptor
        {
            /// <summary>
            /// Locates the row through TryGetTableRow and stores only its part id and in-part
            /// index. If no row matches the given id, it throws ArgumentOutOfRangeException instead
            /// of building a factory over a missing row; GetFactory passes its elementId here.
            /// </summary>
            public WebServiceTokenFactory(WebServiceTokenProvider provider, int typeId)
            {
                this.provider = provider;
                if (!provider.webServiceTokenTable.TryGetTableRow(typeId, out partId, out inPartIndex))
                    throw new ArgumentOutOfRangeException("typeId");
            }

            /// <summary>
            /// Used by Search with a location taken straight from a table cursor, so no lookup or
            /// existence check is done.
            /// </summary>
            public WebServiceTokenFactory(WebServiceTokenProvider provider, byte partId, int inPartIndex)
            {
                this.provider = provider;
                this.partId = partId;
                this.inPartIndex = inPartIndex;
            }

            /// <summary>
            /// Returns the static three-entry list: the descriptor interface, Type and object,
            /// matching the explicit branches of TryCreate.
            /// </summary>
            public override ReadOnlyCollection<Type> CreatableTypes
            {
                get
                {
                    return PrivateCreatableTypes;
                }
            }

            /// <summary>
            /// Catalog and domain names are resolved from the row's DomainId on each call, and the
            /// item path is built from Name and Version. SplitItemPath in TryCreateConditions takes
            /// that path apart again, where two parts select both columns.
            /// </summary>
            public override CatalogAddress GetAddress()
            {
                string catalogName, domainName;
                provider.InteractionBus.MetadataService.GetCatalogDomainNames(DomainId, out catalogName, out domainName);
                return new CatalogAddress(CatalogAddressSchemas.Default, catalogName, domainName, WebServiceTokensGroupName,
                    CatalogProviderBase.CombineItemPath(Name, Version));
            }

            public override string ItemType
            {
                get
                {
                    return WebServiceTokenItemTypeName;
                }
            }

            /// <summary>
            /// Null typeToBuild or parameters throw rather than returning false; the checks below
            /// run in order and the first match wins.
            /// </summary>
            public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance,
                out Exception exception)
            {
                if (typeToBuild == null) throw new ArgumentNullException("typeToBuild");
                if (parameters == null) throw new ArgumentNullException("parameters");

                // The factory itself implements IWebServiceTokenDescriptor, so the descriptor
                // request returns this object and creates nothing new.
                if (typeToBuild == TypeOfIWebServiceTokenDescriptor)
                {
                    instance = this;
                    exception = null;
                    return true;
                }

                // For a Type request, an optional bool creation argument picks reflection-only
                // loading and defaults to false. If TryGetArgumentIfAny fails, its exception is
                // passed out with a null instance and false.
                if (typeToBuild == CoreTypeConstants.TypeOfType)
                {
                    bool reflectionOnly;
                    if (!TryGetArgumentIfAny(typeToBuild, parameters, false, out reflectionOnly, out exception))
                    {
                        instance = null;
                        return false;
                    }
                    instance = GetTypeFactory().CreateCorrespondingType(reflectionOnly);
                    exception = null;
                    return true;
                }

                // A request for object or for a type assignable to AbstractToken is built by the
                // type factory from the raw creation arguments, provided the indexed type is
                // assignable to the requested type.
                if ((typeToBuild == CoreTypeConstants.TypeOfObject || TypeOfAbstractToken.IsAssignableFrom(typeToBuild))
                    && typeToBuild.IsAssignableFrom(GetTypeFactory().CreateCorrespondingType(false)))
                {
                    // The condition above already loaded the type with
                    // CreateCorrespondingType(false) to test assignability, and this call builds
                    // the instance from the same cached type factory with the raw Arguments array.
                    instance = GetTypeFactory().CreateTypeInstance(environment, parameters.Arguments);
                    exception = null;
                    return true;
                }

                // All remaining types are handled by the base factory logic.
                return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
            }

            #region IWebServiceTokenFactory

            /// <summary>
            /// This and the other column properties read the table through (partId, inPartIndex) on
            /// every access and cache nothing, so each call returns what the row holds at that
            /// moment.
            /// </summary>
            public int WebServiceTokenId
            {
                get
                {
                    return provider.webServiceTokenTable.GetWebServiceTokenIdValue(partId, inPartIndex);
                }
            }

            public int CatalogId
            {
                get
                {
                    return provider.webServiceTokenTable.GetCatalogIdValue(partId, inPartIndex);
                }
            }

            public int DomainId
            {
                get
                {
                    return provider.webServiceTokenTable.GetDomainIdValue(partId, inPartIndex);
                }
            }

            public string Name
            {
                get
                {
                    return provider.webServiceTokenTable.GetNameValue(partId, inPartIndex);
                }
            }

            public string Version
            {
                get
                {
                    return provider.webServiceTokenTable.GetVersionValue(partId, inPartIndex);
                }
            }

            public string DisplayName
            {
                get
                {
                    return provider.webServiceTokenTable.GetDisplayNameValue(partId, inPartIndex);
                }
            }

            public int TypeId
            {
                get
                {
                    return provider.webServiceTokenTable.GetTypeIdValue(partId, inPartIndex);
                }
            }

            /// <summary>
            /// Virtual so EntireWebServiceTokenFactory can replace it with a throwing version;
            /// TryCreate in this class calls GetTypeFactory directly and does not pass through this
            /// override.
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
            /// Returns the same object that TryCreate hands out for IWebServiceTokenDescriptor.
            /// </summary>
            public IWebServiceTokenDescriptor CreateDescriptor()
            {
                return this;
            }

            /// <summary>
            /// Explicit implementation, so it is reachable only through the descriptor interface.
            /// It uses GetTypeFactory directly, which keeps it working in
            /// EntireWebServiceTokenFactory even though that class makes type creation throw.
            /// </summary>
            string IWebServiceTokenDescriptor.FullTypeName
            {
                get
                {
                    return GetTypeFactory().TypeFullName;
                }
            }

            string IWebServiceTokenDescriptor.AssemblyQualifiedTypeName
            {
                get
                {
                    return GetTypeFactory().TypeAssemblyQualifiedName;
                }
            }

            /// <summary>
            /// Same DomainId-based lookup as GetAddress, exposed to descriptor consumers.
            /// </summary>
            void IWebServiceTokenDescriptor.GetCatalogDomainNames(out string catalogName, out string domainName)
            {
                provider.InteractionBus.MetadataService.GetCatalogDomainNames(DomainId, out catalogName, out domainName);
            }

            /// <summary>
            /// Resolves the TypeProvider factory by the row's TypeId on first use and caches it in
            /// typeFactory. If the lookup yields null, nothing is cached and the next call looks it
            /// up again.
            /// </summary>
            private TypeProvider.ITypeFactory GetTypeFactory()
            {
                if (typeFactory != null)
                    return typeFactory;

                return typeFactory = provider.typeProvider.GetFactoryByTypeId(TypeId);
            }
            #endregion

            /// <summary>
            /// One shared read-only list for all instances, returned by CreatableTypes.
            /// </summary>
            private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(new[]
            {
                TypeOfIWebServiceTokenDescriptor,
                CoreTypeConstants.TypeOfType,
                CoreTypeConstants.TypeOfObject
            });

            /// <summary>
            /// Owning provider, giving access to webServiceTokenTable and typeProvider.
            /// </summary>
            private readonly WebServiceTokenProvider provider;
            /// <summary>
            /// Part id and in-part index together locate the row; they are fixed at construction.
            /// </summary>
            private readonly byte partId;
            private readonly int inPartIndex;

            /// <summary>
            /// Lazily filled cache for GetTypeFactory; null until the first type-related call.
            /// </summary>
            private TypeProvider.ITypeFactory typeFactory;
        }

        #endregion

        #region EntireWebServiceTokenFactory

        /// <summary>
        /// Фабрика описателей обобщенных веб-сервисов полного каталога.
        /// </summary>
        private sealed class EntireWebServiceTokenFactory : WebServiceTokenFactory
        {
            /// <summary>
            /// Same row resolution as the base constructor, including ArgumentOutOfRangeException
            /// for an unknown id.
            /// </summary>
            public EntireWebServiceTokenFactory(WebServiceTokenProvider provider, int typeId)
                : base(provider, typeId)
            {
            }

            public EntireWebServiceTokenFactory(WebServiceTokenProvider provider, byte partId, int inPartIndex)
                : base(provider, partId, inPartIndex)
            {
            }

            /// <summary>
            /// Only the descriptor interface is listed, matching the single explicit branch of
            /// TryCreate below.
            /// </summary>
            public override ReadOnlyCollection<Type> CreatableTypes
            {
                get
                {
                    return PrivateCreatableTypes;
                }
            }

            /// <summary>
            /// Unlike the base TryCreate, requests for Type, object or AbstractToken types are not
            /// handled here and go straight to TryToCreateBase.
            /// </summary>
            public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance,
                out Exception exception)
            {
                if (typeToBuild == null) throw new ArgumentNullException("typeToBuild");
                if (parameters == null) throw new ArgumentNullException("parameters");

                if (typeToBuild == TypeOfIWebServiceTokenDescriptor)
                {
                    instance = this;
                    exception = null;
                    return true;
                }

                return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
            }

            /// <summary>
            /// Throws ItemFactoryException with RequestedTypeNotSupported. Because the descriptor's
            /// type-name properties call GetTypeFactory rather than this method, they still return
            /// names for this factory.
            /// </summary>
            public override Type CreateCorrespondingType(bool reflectionOnly)
            {
                throw new ItemFactoryException(GetAddress(), CoreTypeConstants.TypeOfObject, ItemFactoryErrorCode.RequestedTypeNotSupported,
                    "Создание заданного типа не поддерживается в среде полного каталога.");
            }

            /// <summary>
            /// Same error as CreateCorrespondingType; object creation is refused in the
            /// entire-catalog mode.
            /// </summary>
            public override object CreateTypeInstance(IServiceProvider environment, object[] arguments)
            {
                throw new ItemFactoryException(GetAddress(), CoreTypeConstants.TypeOfObject, ItemFactoryErrorCode.RequestedTypeNotSupported,
                    "Создание заданного типа не поддерживается в среде полного каталога.");
            }

            /// <summary>
            /// Hides the base list so CreatableTypes reports only the descriptor interface.
            /// </summary>
            private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(new[]
            {
                TypeOfIWebServiceTokenDescriptor
            });
        }

        #endregion

        #endregion

        // All setup happens in Initialize, which the catalog calls with the bus and database.
        public WebServiceTokenProvider()
        {
        }

        // Static indexation creates a fresh table in the database, while every other work mode
        // opens the table already stored there. The TypeProvider instance obtained from the bus is
        // used by indexing, duplicate reporting and all factory type lookups.
        public override void Initialize(ICatalogInteractionBus interactionBus, IDatabase database)
        {
            base.Initialize(interactionBus, database);

            typeProvider = InteractionBus.GetProviderInstance<TypeProvider>();

            webServiceTokenTable = interactionBus.WorkMode == CatalogWorkMode.StaticIndexation
                ? database.AddNewTable<WebServiceTokenTable>()
                : database.GetTable<WebServiceTokenTable>();
        }

        // Each candidate type goes through a chain of checks, and any failed check adds an error
        // to validationScope and moves on to the next type. Any exception for one type is caught
        // and reported, so indexing continues with the remaining types.
        public override void MakeIndexByCatalog(ICatalogItemFactory catalog, IValidationScope validationScope)
        {
            if (catalog == null) throw new ArgumentNullException("catalog");
            if (validationScope == null) throw new ArgumentNullException("validationScope");

            foreach (TypeProvider.ITypeFactory typeFactory in typeProvider.GetFactoriesByCatalogAndCustomAttribute(catalog, TypeOfWebServiceTokenAttribute))
            {
                try
                {
                    // The type is loaded for execution, not reflection-only, so its attributes and
                    // constructors can be read below.
                    Type type = typeFactory.CreateCorrespondingType(false);

                    // With inherit false the attribute must be declared on the type itself; a type
                    // where this lookup finds nothing is skipped without an error.
                    object[] typeAttributes = type.GetCustomAttributes(TypeOfWebServiceTokenAttribute, false);
                    if (typeAttributes.Length < 1)
                        continue;

                    // Only the first attribute is used when several are returned.
                    WebServiceTokenAttribute attribute = (WebServiceTokenAttribute)typeAttributes[0];

                    // Accepted types must derive from AbstractToken, which is also the family
                    // TryCreate later accepts when it builds instances.
                    if (!TypeOfAbstractToken.IsAssignableFrom(type))
                    {
                        string catalogName, domainName;
                        InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
                        validationScope.AddErrorMessage("Тип [" + type.FullName + "] сборки [" + type.Assembly.FullName + "] домена [" +
                                                        domainName + "] каталога [" + catalogName + "], помеченный атрибутом [" +
                                                        TypeOfWebServiceTokenAttribute.Name + "] не наследован от одного базовых классов: [" +
                                                        TypeOfAbstractToken.FullName + "]. Описатели публикуемых веб-сервисов должны " +
                                                        "быть наследованы от одного из указанных базовых классов.");
                        continue;
                    }

                    // Abstract types are refused because TryCreate would later have to construct
                    // them.
                    if (type.IsAbstract)
                    {
                        string catalogName, domainName;
                        InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
                        validationScope.AddErrorMessage("Тип [" + type.FullName + "] сборки [" + type.Assembly.FullName + "] домена [" +
                                                        domainName + "] каталога [" + catalogName + "], помеченный атрибутом [" +
                                                        TypeOfWebServiceTokenAttribute.Name + "] абстрактный (abstract). Описатели " +
                                                        "публикуемых веб-сервисов не могут быть абстрактными типами.");
                        continue;
                    }

                    // ConstructorArgumentTypes is Type.EmptyTypes, so this asks for a public
                    // instance constructor without parameters.
                    ConstructorInfo constructor = type.GetConstructor(ConstructorArgumentTypes);
                    if (constructor == null)
                    {
                        string catalogName, domainName;
                        InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
                        StringBuilder sb = new StringBuilder("Тип [").Append(type.FullName).Append("] сборки [").Append(type.Assembly.FullName)
                            .Append("] домена [").Append(domainName).Append("] каталога [").Append(catalogName).Append("], помеченный атрибутом [")
                            .Append(TypeOfWebServiceTokenAttribute.Name).Append("] не содержит публичного конструктора ");
                        // The message depends on the signature length. With zero arguments it
                        // names a parameterless constructor; otherwise each type name is appended
                        // with ", ". For (String, Int32) that gives ".ctor(String, Int32, ", and
                        // trimming two characters leaves ".ctor(String, Int32" before ")" is
                        // added.
                        int argsLen = ConstructorArgumentTypes.Length;
                        if (argsLen < 1)
                            sb.Append("без параметров. Описатели публикуемых веб-сервисов должны содержать публичный конструктор без параметров.");
                        else
                        {
                            sb.Append("с сигнатурой .ctor(");
                            for (int j = 0; j < argsLen; ++j)
                            {
                                Type argType = ConstructorArgumentTypes[j];
                                sb.Append(argType.Name).Append(", ");
                            }
                            sb.Length -= 2;
                            sb.Append("). Описатели публикуемых веб-сервисов должны содержать публичный конструктор с заданной сигнатурой.");
                        }
                        validationScope.AddErrorMessage(sb.ToString());
                        continue;
                    }

                    // The same CheckWebServiceTokenName test is used by TryCreateConditions, so
                    // any indexed name is also accepted in a search path or filter.
                    string name = attribute.Name;
                    string errMessage;
                    if (!WebServiceTokenAttribute.CheckWebServiceTokenName(name, out errMessage))
                    {
                        string catalogName, domainName;
                        InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
                        validationScope.AddErrorMessage("Ошибка при проверке имени описателя обобщенных веб-сервисов [" + type.FullName + "] сборки " +
                                                        "[" + type.Assembly.FullName + "] домена [" + domainName + "] каталога [" + catalogName + "], " +
                                                        "заданного в атрибуте [" + TypeOfWebServiceTokenAttribute.Name + "]: " + errMessage);
                        continue;
                    }

                    // Version uses the matching CheckWebServiceTokenVersion test; errMessage is
                    // reused from the name check and overwritten here.
                    string version = attribute.Version;
                    if (!WebServiceTokenAttribute.CheckWebServiceTokenVersion(version, out errMessage))
                    {
                        string catalogName, domainName;
                        InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
                        validationScope.AddErrorMessage("Ошибка при проверке версии описателя обобщенных веб-сервисов [" + type.FullName +
                                                        "] сборки [" + type.Assembly.FullName + "] домена [" + domainName + "] каталога " +
                                                        "[" + catalogName + "], заданной в атрибуте [" + TypeOfWebServiceTokenAttribute.Name + "]: " +
                                                        errMessage);
                        continue;
                    }

                    // Catalog, domain and type ids come from the type factory, and name, version
                    // and display name come from the attribute. WebServiceTokenId is not set in
                    // this initializer.
                    WebServiceTokenTableItem item = new WebServiceTokenTableItem
                    {
                        CatalogId = typeFactory.CatalogId,
                        DomainId = typeFactory.DomainId,
                        TypeId = typeFactory.TypeId,
                        Name = name,
                        Version = version,
                        DisplayName = attribute.DisplayName
                    };

                    // Duplicates on name and version are not checked here; StabilizeIndex finds
                    // them after all catalogs are indexed.
                    webServiceTokenTable.AddRow(item);
                }
                catch (Exception ex)
                {
                    // The message uses the type factory's names instead of the loaded Type,
                    // because the exception may have come from loading the type itself; the
                    // exception is attached as well.
                    string catalogName, domainName;
                    InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
                    validationScope.AddErrorMessage("Ошибка при индексации описателя обобщенных веб-сервисов [" + typeFactory.TypeFullName + "] сборки " +
                                                    "[" + typeFactory.TypeAssemblyName + "] домена [" + domainName + "] каталога [" + catalogName + "], " +
                                                    "помеченного атрибутом [" + TypeOfWebServiceTokenAttribute.Name + "] (" + ex.Message + ").", ex);
                }
            }
        }

        // Works only when the table has an active part. It returns true in every case, and
        // duplicates show up only as an error in validationScope.
        public override bool StabilizeIndex(IList<IIndexationContext> contexts, IValidationScope validationScope)
        {
            byte partId;
            if (webServiceTokenTable.TryGetActivePartId(out partId))
            {
                IEnumerable<DuplicateRowInfo> dups = webServiceTokenTable.FindDuplicates(partId, "UqKey");

                StringBuilder sb = new StringBuilder();
                bool appended = false;
                // Starting at -1 makes the first duplicate always open a header. A new numbered
                // header starts whenever StandardRowIndex changes. For pairs (standard 3,
                // duplicate 7), (3, 9), (5, 8), header 1 covers row 3 with lines for rows 7 and 9,
                // and header 2 covers row 5 with a line for row 8.
                int lastDupNumber = -1;
                int i = 1;
                foreach (DuplicateRowInfo dup in dups)
                {
                    appended = true;

                    if (lastDupNumber != dup.StandardRowIndex)
                    {
                        lastDupNumber = dup.StandardRowIndex;

                        string catalogName, domainName;
                        InteractionBus.MetadataService.GetCatalogDomainNames(webServiceTokenTable.GetDomainIdValue(dup.PartId, dup.StandardRowIndex),
                            out catalogName, out domainName);

                        // The header gives the name, version, domain and catalog read from the
                        // standard row; i counts groups, not individual duplicates.
                        sb.Append(Environment.NewLine).Append(i++).Append(". опубликованный тип с именем [")
                            .Append(webServiceTokenTable.GetNameValue(dup.PartId, dup.StandardRowIndex)).Append("] и версией [")
                            .Append(webServiceTokenTable.GetVersionValue(dup.PartId, dup.StandardRowIndex)).Append("], принадлежащий домену [")
                            .Append(domainName).Append("] каталога [").Append(catalogName).Append("], задается: ").Append(Environment.NewLine);
                    }

                    // Each listed type is taken from the duplicate row's TypeId and resolved
                    // through the TypeProvider.
                    int descriptorTypeId = webServiceTokenTable.GetTypeIdValue(dup.PartId, dup.DuplicateRowIndex);
                    TypeProvider.ITypeFactory descriptorTypeFactory = typeProvider.GetFactoryByTypeId(descriptorTypeId);
                    sb.Append("  - типом [").Append(descriptorTypeFactory.TypeFullName).Append("] сборки [")
                        .Append(descriptorTypeFactory.TypeAssemblyName).Append("]; ").Append(Environment.NewLine);
                }

                if (appended)
                {
                    // Inserted at position 0 in reverse order, so the final text reads: title, two
                    // line breaks, then the body, which starts with its own line break.
                    sb.Insert(0, Environment.NewLine);
                    sb.Insert(0, Environment.NewLine);
                    sb.Insert(0, "Обнаружены дубликаты описателей обобщенных веб-сервисов по набору имя + версия: ");
                    validationScope.AddErrorMessage(sb.ToString());
                }
                else
                {
                    // Sorting by "PKey" happens only when no duplicates were found; with
                    // duplicates the active part is left in insertion order.
                    webServiceTokenTable.SortActivePartByKey("PKey");
                }
            }

            return true;
        }

        // Bad filter names or values reported to result make TryCreateConditions return
        // result.Success, and then no factories are added. Each matched row becomes a factory that
        // stores only its location.
        public override void Search(CatalogRequest request, CatalogSearchResult result)
        {
            if (request == null) throw new ArgumentNullException("request");
            if (result == null) throw new ArgumentNullException("result");

            IList<ColumnCondition> conditions;
            if (!TryCreateConditions(request, result, out conditions))
                return;

            IEnumerable<ITableRowCursor> cursors = webServiceTokenTable.GetRowCursorWhere(conditions);
            result.AddFoundFactories(cursors.Select(cursor => (IItemFactory)new WebServiceTokenFactory(this, cursor.TableRowPartId, cursor.TableRowInPartIndex)));
        }

        // itemType is not used; elementId is the key for the row lookup in the factory
        // constructor, which throws ArgumentOutOfRangeException when no row matches.
        public override IItemFactory GetFactory(IItemTypeFactory itemType, int elementId)
        {
            return new WebServiceTokenFactory(this, elementId);
        }

        // Same conditions as Search, but rows are wrapped in EntireWebServiceTokenFactory, which
        // offers only the descriptor.
        public override void SearchEntire(CatalogRequest request, CatalogSearchResult result)
        {
            if (request == null) throw new ArgumentNullException("request");
            if (result == null) throw new ArgumentNullException("result");

            IList<ColumnCondition> conditions;
            if (!TryCreateConditions(request, result, out conditions))
                return;

            IEnumerable<ITableRowCursor> cursors = webServiceTokenTable.GetRowCursorWhere(conditions);
            result.AddFoundFactories(cursors.Select(cursor => (IItemFactory)new EntireWebServiceTokenFactory(this, cursor.TableRowPartId, cursor.TableRowInPartIndex)));
        }

        // Like GetFactory, but returns the entire-catalog factory, with the same exception for an
        // unknown id.
        public override IItemFactory GetEntireFactory(IItemTypeFactory itemType, int elementId)
        {
            return new EntireWebServiceTokenFactory(this, elementId);
        }

        // Each present part of the request adds one single-value "in" condition on a column:
        // catalog, domain, name and version from the path, then one per filter. A malformed path
        // throws ArgumentException, while filter problems are reported to result and only affect
        // the returned value.
        private bool TryCreateConditions(CatalogRequest request, CatalogSearchResult result, out IList<ColumnCondition> conditions)
        {
            if (request == null) throw new ArgumentNullException("request");

            conditions = new List<ColumnCondition>();

            if (request.HasCatalog)
                conditions.Add(webServiceTokenTable.CatalogIdColumn.CreateInCondition(new[] { request.Catalog.CatalogId }));

            if (request.HasDomain)
                conditions.Add(webServiceTokenTable.DomainIdColumn.CreateInCondition(new[] { request.Domain.DomainId }));

            if (request.HasItemPath)
            {
                string errorMessage, name, version;
                // The return value is the number of parts found. A path with one part selects by
                // name only, a path with two parts selects by name and version, and any other
                // count throws.
                int numPartsFound = CatalogProviderBase.SplitItemPath(request.ItemPath, out name, out version);
                switch (numPartsFound)
                {
                    case 1:
                        if (!WebServiceTokenAttribute.CheckWebServiceTokenName(name, out errorMessage))
                            throw new ArgumentException("Неверный формат пути [" + request.ItemPath +
                                "] для элемента, соответствующего описателю обобщенных веб-сервисов: " + errorMessage);
                        conditions.Add(webServiceTokenTable.NameColumn.CreateInCondition(new[] { name }));
                        break;
                    // Name is checked and added before version is checked, so an invalid version
                    // throws after the name condition is already in the list.
                    case 2:
                        if (!WebServiceTokenAttribute.CheckWebServiceTokenName(name, out errorMessage))
                            throw new ArgumentException("Неверный формат пути [" + request.ItemPath +
                                "] для элемента, соответствующего описателю обобщенных веб-сервисов: " + errorMessage);
                        conditions.Add(webServiceTokenTable.NameColumn.CreateInCondition(new[] { name }));

                        if (!WebServiceTokenAttribute.CheckWebServiceTokenVersion(version, out errorMessage))
                            throw new ArgumentException("Неверный формат пути [" + request.ItemPath +
                                "] для элемента, соответствующего описателю обобщенных веб-сервисов: " + errorMessage);
                        conditions.Add(webServiceTokenTable.VersionColumn.CreateInCondition(new[] { version }));
                        break;
                    default:
                        throw new ArgumentException("Неверный формат пути [" + request.ItemPath +
                            "] для элемента, соответствующего описателю обобщенных веб-сервисов.");
                }
            }

            if (request.HasFilters)
            {
                // Filters are processed in order, and repeated keys add repeated conditions. For a
                // name or version in an unsupported format, the problem is reported and the
                // condition is still added. Unknown keys are reported and add nothing.
                for (int i = 0, len = request.Filters.Length; i < len; ++i)
                {
                    KeyValuePair<string, string> filter = request.Filters[i];
                    if (String.Equals(filter.Key, FilterNames.Name, StringComparison.OrdinalIgnoreCase))
                    {
                        if (!WebServiceTokenAttribute.CheckWebServiceTokenName(filter.Value))
                            result.ReportUnsupportedFilterValueFormat(filter.Key, filter.Value);

                        conditions.Add(webServiceTokenTable.NameColumn.CreateInCondition(new[] { filter.Value }));
                    }
                    else if (String.Equals(filter.Key, FilterNames.Version, StringComparison.OrdinalIgnoreCase))
                    {
                        if (!WebServiceTokenAttribute.CheckWebServiceTokenVersion(filter.Value))
                            result.ReportUnsupportedFilterValueFormat(filter.Key, filter.Value);

                        conditions.Add(webServiceTokenTable.VersionColumn.CreateInCondition(new[] { filter.Value }));
                    }
                    else
                        result.ReportUnsupportedFilterName(filter.Key);
                }
            }

            // Returns the result's own success flag, so earlier reports into result decide whether
            // the caller goes on to query the table.
            return result.Success;
        }

        /// <summary>
        /// Название группы, в которой хранятся описатели обобщенных веб-сервисов.
        /// </summary>
        public const string WebServiceTokensGroupName = "WebServiceTokens";

        /// <summary>
        /// Название типа сущности, которая представляет описатели обобщенных веб-сервисов.
        /// </summary>
        public const string WebServiceTokenItemTypeName = "WebServiceToken";

        // Shared Type constants used by the indexing checks, by TryCreate and in error messages.
        private static readonly Type TypeOfWebServiceTokenAttribute = typeof(WebServiceTokenAttribute);
        private static readonly Type TypeOfAbstractToken = typeof(AbstractToken);
        private static readonly Type TypeOfIWebServiceTokenDescriptor = typeof(IWebServiceTokenDescriptor);
        // Empty, so indexed token types need a public parameterless constructor; the message
        // builder in MakeIndexByCatalog also handles a non-empty signature.
        private static readonly Type[] ConstructorArgumentTypes = Type.EmptyTypes;

        // Both fields are assigned in Initialize and are null until it runs.
        private TypeProvider typeProvider;
        private WebServiceTokenTable webServiceTokenTable;
    }
}
