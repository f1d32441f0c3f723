#region Using directives

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Linq;
using System.Text;
using LorreNor.GenericPlatform.GenericServiceModel;
using LorreNor.PygmyDatabase;
using LorreNor.Shared;
using LorreNor.Validation;

#endregion

namespace LorreNor.Catalog.Providers
{
    /// <summary>
    /// Провайдер каталога, обеспечивающий работу со соответствием между обобщенными веб-прокси и управляющими ими типами.
    /// Обобщенные веб-прокси --- типы, запечатанные, не абстрактные и производные от интерфейса
    /// <see cref="IGenericWebServiceServerContract"/> или <see cref="IGenericWebProxyContract"/> и помеченные
    /// атрибутом <see cref="GenericWebServiceServerControllerAttribute"/>
    /// </summary>
    [CatalogProvider(Groups = new string[] { GenericWebProxyGroupName }, ItemTypes = new string[] { GenericWebProxyItemTypeName }, BaseItemTypes = new string[] { "Type" })]
    public sealed class GenericWebServiceProxyProvider : CatalogProviderBase
    {
        #region Nested types

        /// <summary>
        /// Вложенный класс, содержащий константы, определяющие названия фильтров, используемых данным поставщиком каталога.
        /// </summary>
        public static class FilterNames
        {
            /// <summary>
            /// Название фильтра, определяющего имя.
            /// </summary>
            public const string Name = "Name";
        }

        /// <summary>
        /// Интерфейс фабрики элементов каталога, соответствующих обобщенным веб-прокси.
        /// </summary>
        public interface IWebProxyFactory : IItemFactory
        {
            #region Properties

            /// <summary>
            /// Возвращает идентификатор записи в указанной версии и части таблицы, соответствующей
            /// элементам каталога, соответствующим опубликованным типам этой фабрики.
            /// </summary>
            int GenericWebProxyId { get; }

            /// <summary>
            /// Возвращает идентификатор каталога обобщенного веб-прокси.
            /// </summary>
            int CatalogId { get; }

            /// <summary>
            /// Возвращает идентификатор домена обобщенного веб-прокси.
            /// </summary>
            int DomainId { get; }

            /// <summary>
            /// Возвращает имя обобщенного веб-прокси.
            /// </summary>
            string Name { get; }

            /// <summary>
            /// Возвращает идентификатор типа, управляющего обобщенным веб-прокси.
            /// </summary>
            int TypeId { get; }

            #endregion

            #region Methods

            /// <summary>
            /// Возвращает объект <see cref="Type"/>, соответствующий заданному на фабрики обобщенному веб-прокси.
            /// </summary>
            /// <param name="reflectionOnly">Если истинно, возвращенный тип может использоваться только для проверки
            /// свойств объекта; ничего нельзя исполнить с этим объектом.</param>
            /// <returns>Объект <see cref="Type"/>, представляющий заданный на фабрику обобщенный веб-прокси.</returns>
            new Type CreateCorrespondingType(bool reflectionOnly);

            /// <summary>
            /// Возвращает объект <see cref="Type"/>, соответствующий заданному на фабрике обобщенному веб-прокси.
            /// </summary>
            /// <param name="environment">Окружение для доступа к сервисам, используемым при создании экземпляров типов.</param>
            /// <param name="arguments">Массив аргументов для создаваемого объекта или <see langword="null"/> в случае отсутствия аргументов.</param>
            /// <returns>Объект <see cref="Type"/>, представляющий заданный на фабрику обобщенный веб-прокси.</returns>
            new object CreateTypeInstance(IServiceProvider environment, object[] arguments);

            /// <summary>
            /// Создает объект, описывающий обобщенный веб-прокси, соответствующего этой фабрике.
            /// </summary>
            /// <returns>Интерфейс, описывающий обобщенный веб-прокси, соответствующего этой фабрике.</returns>
            IGenericWebProxyDescriptor CreateDescriptor();

            #endregion
        }

        /// <summary>
        /// Фабрика общего веб-прокси, у которого не нужно создавать дочерние элементы --- типы, управляющие им.
        /// </summary>
        private class WebProxyFactory : ItemFactoryBase, IWebProxyFactory, IGenericWebProxyDescriptor
        {
            #region Static fields

            /// <summary>
            /// Статический экземпляр коллекции типов, которые данная фабрика может создать.
            /// </summary>
            private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes =
                new ReadOnlyCollection<Type>(new Type[] { TypeOfIGenericWebProxyDescriptor, CoreTypeConstants.TypeOfType, CoreTypeConstants.TypeOfObject });

            #endregion

            #region Instance fields

            /// <summary>
            /// Родительский поставщик данного элемента.
            /// </summary>
            private readonly GenericWebServiceProxyProvider provider;

            /// <summary>
            /// Идентификатор части в хранилище поставщика, соответствующей элементу каталога, соответствующего
            /// данной фабрике.
            /// </summary>
            private readonly byte partId;

            /// <summary>
            /// Индекс записи элемента каталога в таблице элементов каталога, соответствующих обобщенным
            /// веб-прокси.
            /// </summary>
            private readonly int inPartIndex;

            /// <summary>
            /// Кэшированная фабрика типов, управляющих обобщенным веб-прокси.
            /// </summary>
            private TypeProvider.ITypeFactory typeFactory; 

            #endregion

            #region Instance constructors

            /// <summary>
            /// Инициализирует новый экземпляр класса на основании заданного идентификатора типа.
            /// </summary>
            /// <param name="provider">Родительский поставщик, создавший данную фабрику.</param>
            /// <param name="typeId">Идентификатор, однозначно определяющий тип в заданном поставщике.</param>
            public WebProxyFactory(GenericWebServiceProxyProvider provider, int typeId)
            {
                // The provider is stored before the lookup because the lookup reads its
                // webProxyTable; an unknown typeId leaves no usable row, so construction fails
                // with ArgumentOutOfRangeException instead of producing a factory that would fail
                // later on every property read.
                this.provider = provider;
                if (!this.provider.webProxyTable.TryGetTableRow(typeId, out this.partId, out this.inPartIndex))
                    throw new ArgumentOutOfRangeException("typeId");
            }

            /// <summary>
            /// Инициализирует новый экземпляр класса на основании заданных позиций в таблице элементов каталога, соответствующих обобщенным
            /// веб-прокси.
            /// </summary>
            /// <param name="provider">Родительский поставщик, создавший данную фабрику.</param>
            /// <param name="partId">Заданный идентификатор части в хранилище поставщика, соответствующей элементу каталога, соответствующего
            /// данной фабрике.</param>
            /// <param name="inPartIndex">Заданный индекс записи элемента каталога в таблице элементов каталога, соответствующих обобщенным
            /// веб-прокси.</param>
            public WebProxyFactory(GenericWebServiceProxyProvider provider, byte partId, int inPartIndex)
            {
                // This constructor trusts the caller: partId and inPartIndex are not checked
                // against the table, so they must come from a row cursor of the same
                // webProxyTable, as Search, SearchEntire and GetFactoriesByCatalog supply them.
                this.provider = provider;
                this.partId = partId;
                this.inPartIndex = inPartIndex;
            }

            #endregion

            #region Properties

            /// <summary>
            /// Возвращает коллекцию типов *.Net Framework, экземпляры которых может создавать эта фабрика.
            /// </summary>
            public override ReadOnlyCollection<Type> CreatableTypes { get { return PrivateCreatableTypes; } }

            /// <summary>
            /// Возвращает полноценный адрес фабрики, однозначно определяющий его и дающий возможность получать к нему доступ.
            /// </summary>
            /// <returns>Полноценный адрес фабрики, однозначно определяющий его и дающий возможность получать к нему доступ.</returns>
            public override CatalogAddress GetAddress()
            {
                string catalogName;
                string domainName;
                // The address is rebuilt on every call from the stored DomainId, so it reflects
                // whatever names the metadata service currently reports for that domain.
                provider.InteractionBus.MetadataService.GetCatalogDomainNames(DomainId, out catalogName, out domainName);
                return new CatalogAddress(CatalogAddressSchemas.None, catalogName, domainName, GenericWebProxyGroupName, Name);
            }

            /// <summary>
            /// Возвращает название типа элемента каталога, соответствующего обобщенному веб-прокси.
            /// </summary>
            /// <value>Название типа элемента каталога.</value>
            public override string ItemType { get { return GenericWebProxyItemTypeName; } }

            #endregion

            #region Methods

            /// <summary>
            /// Возвращает объект, соответствующий заданному типу *.Net Framework, создаваемый в заданном окружении и
            /// соответствующего заданному запросу.
            /// </summary>
            /// <param name="typeToBuild">Задаваемый тип для создания.</param>
            /// <param name="environment">Описание окружения, в котором должен быть создан объект. Позволяет получить доступ
            /// к провайдеру представлений и прочим объектам, доступным в окружении.</param>
            /// <param name="parameters">Параметры запроса.</param>
            /// <param name="instance">Возвращенный объект заданного типа или значение <see langword="null"/> в случае,
            /// когда по каким-либо причинам объект не может быть создан. См. примечания.</param>
            /// <param name="exception">Исключение, возникшее при запросе. Когда метод возвращает 
            /// <see langword="true"/>, всегда задано значение <see langword="null"/>.</param>
            /// <exception cref="ArgumentNullException">Не задано значение <paramref name="typeToBuild"/>.</exception>
            /// <exception cref="ArgumentNullException">Не задано значение <paramref name="parameters"/>.</exception>
            /// <exception cref="ServiceConfigurationException">Для взаимодействия с целевым провайдером каталога не настроены
            /// необходимые сервисы.</exception>
            /// <returns>Значение <see langword="true"/>, когда возможно создание запрашиваемого типа; <see langword="false"/> ---
            /// в остальных случаях. См. примечания.</returns>
            /// <seealso cref="TryGet{T}(IServiceProvider, out T, out Exception)"/>
            /// <seealso cref="CreatableTypes"/>
            public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters,
                out object instance, out Exception exception)
            {
                if (typeToBuild == null) throw new ArgumentNullException("typeToBuild");
                if (parameters == null) throw new ArgumentNullException("parameters");
                // Requests for the descriptor return the factory itself, since this class
                // implements IGenericWebProxyDescriptor; no managing type is loaded on this path.
                if (typeToBuild == TypeOfIGenericWebProxyDescriptor)
                {
                    instance = this;
                    exception = null;
                    return true;
                }
                else if (typeToBuild == CoreTypeConstants.TypeOfType)
                {
                    bool reflectionOnly;
                    // The optional argument selects reflection-only loading and defaults to false;
                    // when it is present but cannot be read, the failure is passed back through
                    // exception and no type is loaded.
                    if (!TryGetArgumentIfAny(typeToBuild, parameters, false, out reflectionOnly, out exception))
                    {
                        instance = null;
                        return false;
                    }

                    instance = GetTypeFactory().CreateCorrespondingType(reflectionOnly);
                    exception = null;
                    return true;
                }
                else if (typeToBuild == CoreTypeConstants.TypeOfObject || TypeOfIGenericWebServiceServerContract.IsAssignableFrom(typeToBuild) ||
                    TypeOfIGenericWebProxyContract.IsAssignableFrom(typeToBuild))
                {
                    instance = GetTypeFactory().CreateTypeInstance(environment, parameters.Arguments);
                    exception = null;
                    return true;
                }
                // Every other type falls through to the base implementation, which decides whether
                // it can be created.
                return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
            }

            /// <summary>
            /// Возвращает идентификатор записи в указанной версии и части таблицы, соответствующей
            /// элементам каталога, соответствующим опубликованным типам этой фабрики.
            /// </summary>
            public int GenericWebProxyId
            {
                // Every property reads the table on each call rather than caching, so a factory
                // stays tied to a row position; it relies on that position not moving after the
                // table is sorted in StabilizeIndex.
                get { return this.provider.webProxyTable.GetGenericWebProxyIdValue(this.partId, this.inPartIndex); }
            }

            /// <summary>
            /// Возвращает идентификатор каталога обобщенного веб-прокси.
            /// </summary>
            public int CatalogId
            {
                get { return provider.webProxyTable.GetCatalogIdValue(this.partId, this.inPartIndex); }
            }

            /// <summary>
            /// Возвращает идентификатор домена обобщенного веб-прокси.
            /// </summary>
            public int DomainId
            {
                get { return provider.webProxyTable.GetDomainIdValue(this.partId, this.inPartIndex); }
            }

            /// <summary>
            /// Возвращает имя обобщенного веб-прокси.
            /// </summary>
            public string Name
            {
                get { return provider.webProxyTable.GetNameValue(this.partId, this.inPartIndex); }
            }

            /// <summary>
            /// Возвращает описание обобщенного веб-прокси.
            /// </summary>
            public string Description
            {
                get { return provider.webProxyTable.GetDescriptionValue(this.partId, this.inPartIndex); }
            }

            /// <summary>
            /// Возвращает версию обобщенного веб-прокси.
            /// </summary>
            public string Version
            {
                get { return provider.webProxyTable.GetVersionValue(this.partId, this.inPartIndex); }
            }

            /// <summary>
            /// Возвращает название родительского сайта программной платформы для поставщика, соответствующего
            /// обобщенному веб-прокси.
            /// </summary>
            public string Site
            {
                get { return provider.webProxyTable.GetSiteValue(this.partId, this.inPartIndex); }
            }

            /// <summary>
            /// Возвращает название родительского сетевого объекта программной платформы для поставщика, соответствующего
            /// обобщенному веб-прокси.
            /// </summary>
            public string Network
            {
                get { return provider.webProxyTable.GetNetworkValue(this.partId, this.inPartIndex); }
            }

            /// <summary>
            /// Возвращает идентификатор типа, управляющего обобщенным веб-прокси.
            /// </summary>
            public int TypeId
            {
                get { return provider.webProxyTable.GetTypeIdValue(this.partId, this.inPartIndex); }
            }

            /// <summary>
            /// Возвращает объект <see cref="Type"/>, соответствующий заданному на фабрики обобщенному веб-прокси.
            /// </summary>
            /// <param name="reflectionOnly">Если истинно, возвращенный тип может использоваться только для проверки
            /// свойств объекта; ничего нельзя исполнить с этим объектом.</param>
            /// <returns>Объект <see cref="Type"/>, представляющий заданный на фабрику обобщенный веб-прокси.</returns>
            public virtual Type CreateCorrespondingType(bool reflectionOnly)
            {
                // Virtual so that the entire-catalog factory can refuse type creation while
                // keeping all descriptor data.
                return GetTypeFactory().CreateCorrespondingType(reflectionOnly);
            }

            /// <summary>
            /// Возвращает объект <see cref="Type"/>, соответствующий заданному на фабрики обобщенному веб-прокси.
            /// </summary>
            /// <param name="environment">Окружение для доступа к сервисам, используемым при создании экземпляров типов.</param>
            /// <param name="arguments">Массив аргументов для создаваемого объекта или <see langword="null"/> в случае отсутствия аргументов.</param>
            /// <returns>Объект <see cref="Type"/>, представляющий заданный на фабрику обобщенный веб-прокси.</returns>
            public virtual object CreateTypeInstance(IServiceProvider environment, object[] arguments)
            {
                return GetTypeFactory().CreateTypeInstance(environment, arguments);
            }

            /// <summary>
            /// Создает объект, описывающий обобщенный веб-прокси, соответствующего этой фабрике.
            /// </summary>
            /// <returns>Интерфейс, описывающий обобщенный веб-прокси, соответствующего этой фабрике.</returns>
            public IGenericWebProxyDescriptor CreateDescriptor()
            {
                return this;
            }
            #endregion

            #region IGenericWebProxyDescriptor Members

            /// <summary>
            /// Возвращает либо название управляющего типа в виде строки в формате <see cref="Type.FullName" />, либо полное имя сборки, содержащей
            /// управляющий тип, задаваемый в формате <see cref="Assembly.FullName" />, либо имя сборки или другой файл, содержащий сборку,
            /// задаваемый в формате <see cref="AppDomain.AssemblyResolve" />.
            /// </summary>
            string IGenericWebProxyDescriptor.FullTypeName { get { return GetTypeFactory().TypeFullName; } }

            /// <summary>
            /// Возвращает владеемую строку соответствующую имени управляющего типа в формате <see cref="Type.AssemblyQualifiedName" />.
            /// </summary>
            string IGenericWebProxyDescriptor.AssemblyQualifiedTypeName { get { return GetTypeFactory().TypeAssemblyQualifiedName; } }

            /// <summary>
            /// Возвращает название каталога и домена, к которому относится обобщенный веб-прокси.
            /// </summary>
            /// <param name="catalogName">Возвращаемое название каталога.</param>
            /// <param name="domainName">Возвращаемое название домена.</param>
            void IGenericWebProxyDescriptor.GetCatalogDomainName(out string catalogName, out string domainName)
            {
                this.provider.InteractionBus.MetadataService.GetCatalogDomainNames(this.DomainId, out catalogName, out domainName);
            }
            #endregion

            #region IGenericServiceFactory Members

            /// <summary>
            /// Создает объект, используя фабрику управляющего обобщенным веб-прокси типа.
            /// </summary>
            /// <typeparam name="TInstance">Тип запрашиваемого объекта.</typeparam>
            /// <param name="environment">Окружение для доступа к сервисам, используемым при создании экземпляров типов.</param>
            /// <param name="instance">Переменная, которая принимает созданный весьма универсальный объект.
            /// Задается только когда метод возвращает <see langword="true"/>.</param>
            /// <param name="exception">В случае, когда методу не удается провести запрос, возвращает причину,
            /// по которой выполнить его не удалось, или <see langword="null"/> в случае, когда запрос был
            /// проведен успешно.</param>
            /// <returns><see langword="true"/>, если запрос каталога провести удалось или <see langword="false"/>
            /// в ином случае.</returns>
            public bool TryCreateInstance<TInstance>(IServiceProvider environment, out TInstance instance, out Exception exception)
            {
                try
                {
                    // No arguments are passed, so the managing type must be creatable without
                    // arguments; any failure, including an invalid cast to TInstance, is returned
                    // as exception instead of thrown.
                    instance = (TInstance)CreateTypeInstance(environment, null);
                    exception = null;
                    return true;
                }
                catch (Exception error)
                {
                    instance = default(TInstance);
                    exception = error;
                    return false;
                }
            }
            #endregion

            #region IWebProxyFactory Members

            /// <summary>
            /// Возвращает объект <see cref="Type"/>, соответствующий заданному на фабрике обобщенному веб-прокси.
            /// </summary>
            /// <returns>Объект <see cref="Type"/>, представляющий заданный на фабрику обобщенный веб-прокси.</returns>
            public Type GetCorrespondingType()
            {
                return this.GetTypeFactory().CreateCorrespondingType(false);
            }

            #endregion

            #region Private methods

            /// <summary>
            /// Возвращает фабрику типов, связанную с данным типом
            /// </summary>
            /// <returns>Фабрика типов, связанная с данным типом</returns>
            private TypeProvider.ITypeFactory GetTypeFactory()
            {
                // The type factory is looked up once per instance and cached; concurrent first
                // calls may each look it up, and the last write wins, which is harmless as long as
                // the lookup by TypeId is deterministic.
                if (this.typeFactory != null) return this.typeFactory;
                return this.typeFactory = this.provider.typeProvider.GetFactoryByTypeId(this.TypeId);
            } 
            #endregion
        }

        /// <summary>
        /// Фабрика общего веб-прокси, у которых нужно создавать дочерние элементы --- типы, управляющие ими.
        /// </summary>
        private sealed class EntireWebProxyFactory : WebProxyFactory
        {
            #region Static fields

            /// <summary>
            /// Статический экземпляр коллекции типов, которые данная фабрика может создать.
            /// </summary>
            private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes =
                new ReadOnlyCollection<Type>(new Type[] { TypeOfIGenericWebProxyDescriptor });

            #endregion

            #region Instance constructors

            /// <summary>
            /// Инициализирует новый экземпляр класса на основании заданного идентификатора типа.
            /// </summary>
            /// <param name="provider">Родительский поставщик, создавший данную фабрику.</param>
            /// <param name="typeId">Идентификатор, однозначно определяющий тип в заданном поставщике.</param>
            public EntireWebProxyFactory(GenericWebServiceProxyProvider provider, int typeId) : base(provider, typeId) { }

            /// <summary>
            /// Инициализирует новый экземпляр класса на основании заданных позиций в таблице элементов каталога, соответствующих обобщенным
            /// веб-прокси.
            /// </summary>
            /// <param name="provider">Родительский поставщик, создавший данную фабрику.</param>
            /// <param name="partId">Заданный идентификатор части в хранилище поставщика, соответствующей элементу каталога, соответствующего
            /// данной фабрике.</param>
            /// <param name="inPartIndex">Заданный индекс записи элемента каталога в таблице элементов каталога, соответствующих обобщенным
            /// веб-прокси.</param>
            public EntireWebProxyFactory(GenericWebServiceProxyProvider provider, byte partId, int inPartIndex) : base(provider, partId, inPartIndex) { }
            #endregion

            #region Properties

            /// <summary>
            /// Возвращает коллекцию типов *.Net Framework, экземпляры которых может создавать эта фабрика.
            /// </summary>
            public override ReadOnlyCollection<Type> CreatableTypes { get { return PrivateCreatableTypes; } }
            #endregion

            #region Methods

            /// <summary>
            /// Возвращает объект, соответствующий заданному типу *.Net Framework, создаваемый в заданном окружении и
            /// соответствующего заданному запросу.
            /// </summary>
            /// <param name="typeToBuild">Задаваемый тип для создания.</param>
            /// <param name="environment">Описание окружения, в котором должен быть создан объект. Позволяет получить доступ
            /// к провайдеру представлений и прочим объектам, доступным в окружении.</param>
            /// <param name="parameters">Параметры запроса.</param>
            /// <param name="instance">Возвращенный объект заданного типа или значение <see langword="null"/> в случае,
            /// когда по каким-либо причинам объект не может быть создан. См. примечания.</param>
            /// <param name="exception">Исключение, возникшее при запросе. Когда метод возвращает 
            /// <see langword="true"/>, всегда задано значение <see langword="null"/>.</param>
            /// <exception cref="ArgumentNullException">Не задано значение <paramref name="typeToBuild"/>.</exception>
            /// <exception cref="ArgumentNullException">Не задано значение <paramref name="parameters"/>.</exception>
            /// <exception cref="ServiceConfigurationException">Для взаимодействия с целевым провайдером каталога не настроены
            /// необходимые сервисы.</exception>
            /// <returns>Значение <see langword="true"/>, когда возможно создание запрашиваемого типа; <see langword="false"/> ---
            /// в остальных случаях. См. примечания.</returns>
            /// <seealso cref="TryGet{T}(IServiceProvider, out T, out Exception)"/>
            /// <seealso cref="CreatableTypes"/>
            public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters,
                out object instance, out Exception exception)
            {
                // Only the descriptor is served directly; Type and contract instances are
                // deliberately not handled here, matching the narrower CreatableTypes list of this
                // class.
                if (typeToBuild == null) throw new ArgumentNullException("typeToBuild");
                if (parameters == null) throw new ArgumentNullException("parameters");
                if (typeToBuild == TypeOfIGenericWebProxyDescriptor)
                {
                    instance = this;
                    exception = null;
                    return true;
                }

                return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
            }

            /// <summary>
            /// Возвращает объект <see cref="Type"/>, соответствующий заданному на фабрики обобщенному веб-прокси.
            /// </summary>
            /// <param name="reflectionOnly">Если истинно, возвращенный тип может использоваться только для проверки
            /// свойств объекта; ничего нельзя исполнить с этим объектом.</param>
            /// <returns>Объект <see cref="Type"/>, представляющий заданный на фабрику обобщенный веб-прокси.</returns>
            public override Type CreateCorrespondingType(bool reflectionOnly)
            {
                // In the entire-catalog mode the managing type is not loaded, so both creation
                // methods always throw with TypeIsNotSupported rather than returning a partial
                // result.
                throw new ItemFactoryException(this.GetAddress(), CoreTypeConstants.TypeOfObject, ItemFactoryErrorCode.RequestedTypeNotSupported,
                    "Создание заданного типа не поддерживается в среде полного каталога.");
            }

            /// <summary>
            /// Возвращает объект <see cref="Type"/>, соответствующий заданному на фабрики обобщенному веб-прокси.
            /// </summary>
            /// <param name="environment">Окружение для доступа к сервисам, используемым при создании экземпляров типов.</param>
            /// <param name="arguments">Массив аргументов для создаваемого объекта или <see langword="null"/> в случае отсутствия аргументов.</param>
            /// <returns>Объект <see cref="Type"/>, представляющий заданный на фабрику обобщенный веб-прокси.</returns>
            public override object CreateTypeInstance(IServiceProvider environment, object[] arguments)
            {
                throw new ItemFactoryException(this.GetAddress(), CoreTypeConstants.TypeOfObject, ItemFactoryErrorCode.RequestedTypeNotSupported,
                    "Создание заданного типа не поддерживается в среде полного каталога.");
            }
            #endregion
        }
        #endregion

        #region Static fields

        /// <summary>
        /// Статическое поле, содержащее ссылку на тип, представляющий атрибут <see cref="GenericWebServiceServerControllerAttribute"/>.
        /// </summary>
        private static readonly Type TypeOfGenericWebServiceServerControllerAttribute =
            typeof(GenericWebServiceServerControllerAttribute);

        /// <summary>
        /// Статическое поле, содержащее ссылку на тип, представляющий интерфейс <see cref="IGenericWebServiceServerContract"/>.
        /// </summary>
        private static readonly Type TypeOfIGenericWebServiceServerContract =
            typeof(IGenericWebServiceServerContract);

        /// <summary>
        /// Статическое поле, содержащее ссылку на тип, представляющий интерфейс <see cref="IGenericWebProxyContract"/>.
        /// </summary>
        private static readonly Type TypeOfIGenericWebProxyContract =
            typeof(IGenericWebProxyContract);

        /// <summary>
        /// Статическое поле, содержащее ссылку на тип, представляющий интерфейс <see cref="IGenericWebProxyDescriptor"/>.
        /// </summary>
        private static readonly Type TypeOfIGenericWebProxyDescriptor =
            typeof(IGenericWebProxyDescriptor);
        #endregion

        #region Constants

        /// <summary>
        /// Название группы элементов, содержащих обобщенные веб-прокси.
        /// </summary>
        public const string GenericWebProxyGroupName = "GenericWebProxyTypes";

        /// <summary>
        /// Название типа элементов, содержащих обобщенные веб-прокси.
        /// </summary>
        public const string GenericWebProxyItemTypeName = "GenericWebProxyType";

        #endregion

        #region Instance fields

        /// <summary>
        /// Поставщик, в котором отыскиваются типы, управляющие обобщенным веб-прокси.
        /// </summary>
        private TypeProvider typeProvider;

        /// <summary>
        /// Таблица, содержащая информацию об общих веб-прокси.
        /// </summary>
        private GenericWebProxyTable webProxyTable;
        #endregion

        #region Instance methods

        /// <summary>
        /// Метод, вызываемый при инициализации экземпляра поставщика интерфейсом, через который поставщик осуществляет взаимодействие с
        /// остальными поставщиками каталога.
        /// </summary>
        /// <param name="interactionBus">Интерфейс каталога, предоставляющий поставщику средства для запроса данных каталога.</param>
        /// <param name="database">База данных, из которой поставщик получает собственные данные.</param>
        /// <exception cref="ServiceConfigurationException">
        /// В экземпляре платформы необходимый сервис <see cref="ICatalogItemValueProvider{T}"/> не был установлен.
        /// </exception>
        /// <exception cref="TableItemPartDefinitionRequiredException">
        /// База данных не содержит части и режим индексации не задает части. При инициализации данный поставщик запрашивает у базы
        /// данных уже существующую таблицу.
        /// </exception>
        /// <exception cref="TableNotAddedException">
        /// База данных не содержит таблицу, которую данный поставщик запрашивает при инициализации.
        /// </exception>
        public override void Initialize(ICatalogInteractionBus interactionBus, IDatabase database)
        {
            // The base call must run first because InteractionBus, used on the next line, is set
            // by it.
            base.Initialize(interactionBus, database);
            typeProvider = InteractionBus.GetProviderInstance<TypeProvider>();
            // Only static indexation creates a fresh table; every other mode expects the table to
            // exist already and fails from the database if it does not.
            webProxyTable = interactionBus.WorkMode == CatalogWorkMode.StaticIndexation ?
                database.AddNewTable<GenericWebProxyTable>() :
                database.GetTable<GenericWebProxyTable>();
        }

        /// <summary>
        /// Метод, вызываемый движком каталога, запрашивающим у поставщика соответствие по типу заданного каталога.
        /// </summary>
        /// <param name="catalog">Фабрика каталога.</param>
        /// <param name="validationScope">Контейнер для сообщений, формируемых сборщиком.</param>
        /// <exception cref="ArgumentNullException"><paramref name="catalog"/> не задано значение.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="validationScope"/> не задано значение.</exception>
        /// <exception cref="OperationNotAllowedException">
        /// Таблица, используемая поставщиком, уже была заполнена данными. Повторное заполнение не допускается.
        /// </exception>
        /// <exception cref="ServiceConfigurationException">
        /// Для доступа к провайдерам каталога необходимо установить сервис <see cref="CorePlatformServices.ServiceProvider"/> через
        /// соединитель <see cref="CorePlatform.Connector"/>.
        /// </exception>
        /// <exception cref="ServiceConfigurationException">
        /// В экземпляре платформы необходимый сервис <see cref="ICatalogItemValueProvider{T}"/> не был установлен.
        /// </exception>
        public override void MakeIndexByCatalog(ICatalogItemFactory catalog, IValidationScope validationScope)
        {
            if (catalog == null) throw new ArgumentNullException("catalog");
            if (validationScope == null) throw new ArgumentNullException("validationScope");

            // Only types that the type provider reports as carrying the controller attribute are
            // examined; each one is checked in its own try block so one faulty type cannot stop
            // the indexing of the others.
            foreach (TypeProvider.ITypeFactory typeFactory in typeProvider.GetFactoriesByCatalogAndCustomAttribute(catalog,
                TypeOfGenericWebServiceServerControllerAttribute))
            {
                try
                {
                    // The type is loaded for execution, not reflection only, so loading errors
                    // surface here and are reported by the catch below.
                    Type corType = typeFactory.CreateCorrespondingType(false);
                    // Inherited attributes are ignored; a type whose attribute is absent on
                    // re-check is silently skipped, and only the first attribute found is used.
                    Object[] objAttrs = corType.GetCustomAttributes(TypeOfGenericWebServiceServerControllerAttribute, false);
                    if ((objAttrs == null) || (objAttrs.Length < 1))
                        continue;

                    GenericWebServiceServerControllerAttribute attr = (GenericWebServiceServerControllerAttribute)objAttrs[0];
                    string name;
                    string message;

                    // The checks run in a fixed order and stop at the first failure, so a type
                    // reports only one error per pass: contract, then abstract, then sealed, then
                    // name.
                    if ((!TypeOfIGenericWebServiceServerContract.IsAssignableFrom(corType)) &&
                        (!TypeOfIGenericWebProxyContract.IsAssignableFrom(corType)))
                    {
                        string catalogName;
                        string domainName;
                        InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName,
                            out domainName);
                        validationScope.AddErrorMessage("Тип [" + corType.FullName + "] сборки [" + corType.Assembly.FullName +
                            "] домена [" + domainName + "] каталога [" + catalogName + "], помеченный атрибутом [" +
                            TypeOfGenericWebServiceServerControllerAttribute.Name + "] не реализует интерфейс [" + TypeOfIGenericWebProxyContract.FullName +
                            "]. Обобщенные веб-прокси должны быть наследованы от одного из указанных базовых классов.");
                        continue;
                    }
                    if (corType.IsAbstract)
                    {
                        string catalogName;
                        string domainName;
                        InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
                        validationScope.AddErrorMessage("Тип [" + corType.FullName + "] сборки [" + corType.Assembly.FullName +
                            "] домена [" + domainName + "] каталога [" + catalogName + "], помеченный атрибутом [" +
                            TypeOfGenericWebServiceServerControllerAttribute.Name + "] абстрактный (abstract). Обобщенные веб-прокси не могут быть " +
                            "абстрактными типами.");
                        continue;
                    }
                    if (!corType.IsSealed)
                    {
                        string catalogName;
                        string domainName;
                        InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
                        validationScope.AddErrorMessage("Тип [" + corType.FullName + "] сборки [" + corType.Assembly.FullName +
                            "] домена [" + domainName + "] каталога [" + catalogName + "], помеченный атрибутом [" +
                            TypeOfGenericWebServiceServerControllerAttribute.Name + "] не является запечатанным (sealed). Обобщенные веб-прокси должны быть " +
                            "запечатанными.");
                        continue;
                    }
                    name = attr.ServiceName;
                    if (!CheckGenericWebServiceName(name, out message))
                    {
                        string catalogName;
                        string domainName;
                        InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
                        validationScope.AddErrorMessage("Ошибка при проверке имени обобщенного веб-сервиса [" + corType.FullName + "] сборки [" +
                            corType.Assembly.FullName + "] домена [" + domainName + "] каталога [" + catalogName + "], заданного в атрибуте [" +
                            TypeOfGenericWebServiceServerControllerAttribute.Name + "]: " + message);
                        continue;
                    }

                    // A row is added only after every check has passed; duplicate names are not
                    // rejected here but detected afterwards in StabilizeIndex.
                    webProxyTable.AddRow(new GenericWebProxyTableItem()
                    {
                        CatalogId = typeFactory.CatalogId,
                        DomainId = typeFactory.DomainId,
                        TypeId = typeFactory.TypeId,
                        Name = name,
                        Description = attr.Description,
                        Version = attr.Version,
                        Site = attr.Site,
                        Network = attr.Network
                    });
                }
                catch (Exception error)
                {
                    string catalogName;
                    string domainName;
                    InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
                    // The names come from the type factory rather than the loaded type, because
                    // loading the type may be exactly what failed.
                    validationScope.AddErrorMessage("Ошибка при индексации обобщенного веб-сервиса [" + typeFactory.TypeFullName +
                        "] сборки [" + typeFactory.TypeAssemblyName + "] домена [" + domainName + "] каталога [" + catalogName +
                        "], помеченного атрибутом [" + TypeOfGenericWebServiceServerControllerAttribute.Name + "] (" + error.Message + ").", error);
                }
            }
        }

        /// <summary>
        /// Метод, вызываемый движком каталога для стабилизации индекса поставщика к моменту совместного использования таблицы
        /// несколькими потоками.
        /// </summary>
        /// <param name="contexts">Контексты индексации, формируемые поставщиками на производимой в данный момент индексации
        /// входных файлов.</param>
        /// <param name="validationScope">Контейнер для сообщений, формируемых сборщиком.</param>
        /// <exception cref="ArgumentNullException"><paramref name="contexts"/> не задано значение.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="validationScope"/> не задано значение.</exception>
        /// <exception cref="ServiceConfigurationException">
        /// В экземпляре платформы необходимый сервис <see cref="ICatalogItemValueProvider{T}"/> не был установлен.
        /// </exception>
        public override bool StabilizeIndex(IList<IIndexationContext> contexts, IValidationScope validationScope)
        {
            // Посколько данная таблица не проводит индексацию по контексту, метод игнорируется

            // Проводим проверку на появление в таблице дубликатов публикуемых типов

            byte partId;
            StringBuilder sb;

            // Without an active part there is nothing to check or sort, and the method still
            // reports success.
            if (webProxyTable.TryGetActivePartId(out partId))
            {
                // FindDuplicates is assumed to yield rows grouped by their standard row, so a
                // change of StandardRowIndex starts a new numbered group; for two rows sharing a
                // key the output is one heading line followed by one line per duplicate type.
                IEnumerable<DuplicateRowInfo> duplicates = webProxyTable.FindDuplicates(partId, "UqKey");
                sb = new StringBuilder();
                bool duplicatesFound = false;
                int lastIndex = -1;
                int count = 1;
                foreach (DuplicateRowInfo info in duplicates)
                {
                    duplicatesFound = true;
                    if (lastIndex != info.StandardRowIndex)
                    {
                        lastIndex = info.StandardRowIndex;
                        int domainId = webProxyTable.GetDomainIdValue(info.PartId, info.StandardRowIndex);
                        string domainName;
                        string catalogName;

                        InteractionBus.MetadataService.GetCatalogDomainNames(domainId, out catalogName, out domainName);

                        sb.Append(Environment.NewLine);
                        // Group numbers start at 1 and increase only when a new standard row
                        // appears, so with two duplicated names the headings read 1. and 2.
                        sb.Append(count++);
                        sb.Append(". Обобщенный веб-прокси с именем [");
                        sb.Append(webProxyTable.GetNameValue(info.PartId, info.StandardRowIndex));
                        sb.Append("], принадлежащий домену [");
                        sb.Append(domainName);
                        sb.Append("] каталога [");
                        sb.Append(catalogName);
                        sb.Append("], задается: ");
                        sb.Append(Environment.NewLine);
                    }
                    // Each listed type is taken from the duplicate row, not the standard row, so
                    // the standard row's own type is not shown in the list.
                    int typeId = webProxyTable.GetTypeIdValue(info.PartId, info.DuplicateRowIndex);
                    TypeProvider.ITypeFactory factory = typeProvider.GetFactoryByTypeId(typeId);
                    sb.Append("  - типом [");
                    sb.Append(factory.TypeFullName);
                    sb.Append("] сборки [");
                    sb.Append(factory.TypeAssemblyName);
                    sb.Append("]; ");
                    sb.Append(Environment.NewLine);
                }

                if (duplicatesFound)
                {
                    // The heading is inserted in front after the loop because only then is it
                    // known whether any duplicates exist; the two newlines separate it from the
                    // list, which itself begins with a newline.
                    sb.Insert(0, Environment.NewLine);
                    sb.Insert(0, Environment.NewLine);
                    sb.Insert(0, "Обнаружены дубликаты обобщенных веб-прокси по набору имя + версия: ");
                    validationScope.AddErrorMessage(sb.ToString());
                }
                else
                    webProxyTable.SortActivePartByKey("PKey");
            }

            // The result is always true; duplicates are reported only through validationScope.
            return true;
        }

        /// <summary>
        /// Метод, вызываемый платформой, реализующей каталог, запрашивающей у поставщика каталога элементы, удовлетворяющие заданному запросу.
        /// </summary>
        /// <param name="request">Запрос.</param>
        /// <param name="result">Результат запроса.</param>
        /// <exception cref="ArgumentNullException"><paramref name="request"/> не задано значение.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="result"/> не задано значение.</exception>
        public override void Search(CatalogRequest request, CatalogSearchResult result)
        {
            if (request == null) throw new ArgumentNullException("request");
            if (result == null) throw new ArgumentNullException("result");

            IList<ColumnCondition> conditions;
            if (!TryCreateConditions(request, result, out conditions))
                return;
            // The query is built lazily by Select; factories are created when the result
            // enumerates it, and each holds a row position rather than a copy of the data.
            result.AddFoundFactories(webProxyTable.GetRowCursorWhere(conditions).Select(cursor =>
                (IItemFactory)new WebProxyFactory(this, cursor.TableRowPartId, cursor.TableRowInPartIndex)));
        }

        /// <summary>
        /// Метод, вызываемый платформой, реализующей каталог, запрашивающей у поставщика каталога фабрику для элемента с заданным
        /// идентификатором.
        /// </summary>
        /// <param name="itemType">Представление формируемого типа в качестве параметра сигнатуры метода, по которому был
        /// найден поставщик. Позволяет определить способ формирования результата.</param>
        /// <param name="elementId">Внутренний номер элемента, для которого запрашивается фабрика. Соответствует значению, которое
        /// поставщик устанавливал в свойство <see cref="ISearchResultsItem.InternalElementId"/> возвращенного его методом
        /// <see cref="Search"/> результата.</param>
        /// <returns>Запрашиваемая фабрика с заданным идентификатором.</returns>
        public override IItemFactory GetFactory(IItemTypeFactory itemType, int elementId)
        {
            // An unknown elementId throws ArgumentOutOfRangeException from the factory
            // constructor.
            return new WebProxyFactory(this, elementId);
        }

        /// <summary>
        /// Метод, вызываемый платформой, реализующей каталог, запрашивающей у поставщика каталога элементы, удовлетворяющие заданному запросу с
        /// параметром - список аспектов элемента, данные из которых должны содержаться в запрашиваемых фабриках.
        /// </summary>
        /// <param name="request">Запрос.</param>
        /// <param name="result">Результат запроса.</param>
        /// <exception cref="ArgumentNullException"><paramref name="request"/> не задано значение.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="result"/> не задано значение.</exception>
        public override void SearchEntire(CatalogRequest request, CatalogSearchResult result)
        {
            if (request == null) throw new ArgumentNullException("request");
            if (result == null) throw new ArgumentNullException("result");

            IList<ColumnCondition> conditions;
            if (!TryCreateConditions(request, result, out conditions))
                return;
            result.AddFoundFactories(webProxyTable.GetRowCursorWhere(conditions).Select(cursor =>
                (IItemFactory)new EntireWebProxyFactory(this, cursor.TableRowPartId, cursor.TableRowInPartIndex)));
        }

        /// <summary>
        /// Метод, вызываемый платформой, реализующей каталог, запрашивающей у поставщика каталога фабрику для элемента с заданным
        /// идентификатором с параметром - список аспектов элемента, данные из которых должны содержаться в запрашиваемой фабрике.
        /// </summary>
        /// <param name="itemType">Представление формируемого типа в качестве параметра сигнатуры метода, по которому был
        /// найден поставщик. Позволяет определить способ формирования результата.</param>
        /// <param name="elementId">Внутренний номер элемента, для которого запрашивается фабрика. Соответствует значению, которое
        /// поставщик устанавливал в свойство <see cref="ISearchResultsItem.InternalElementId"/> возвращенного его методом
        /// <see cref="SearchEntire"/> результата.</param>
        /// <returns>Запрашиваемая фабрика с заданным идентификатором.</returns>
        public override IItemFactory GetEntireFactory(IItemTypeFactory itemType, int elementId)
        {
            return new EntireWebProxyFactory(this, elementId);
        }

        /// <summary>
        /// Возвращает перечисление фабрик обобщенных веб-прокси, определенных заданными каталогом.
        /// </summary>
        /// <param name="catalog">Фабрика каталога.</param>
        /// <returns>Перечисление фабрик обобщенных веб-прокси, определенных заданными каталогом.</returns>
        public IEnumerable<IWebProxyFactory> GetFactoriesByCatalog(ICatalogItemFactory catalog)
        {
            if (catalog == null) throw new ArgumentNullException("catalog");
            // The sequence is lazy and is re-evaluated on each enumeration against the current
            // table contents.
            return webProxyTable.GetRowCursorWhere(webProxyTable.CatalogIdColumn, catalog.CatalogId).
                Select(cur => new WebProxyFactory(this, cur.TableRowPartId, cur.TableRowInPartIndex));
        }

        /// <summary>
        /// Пытается создать список условий, соответствующих заданному запросу.
        /// </summary>
        /// <param name="request">Заданный запрос.</param>
        /// <param name="result">Результат запроса.</param>
        /// <param name="conditions">Возвращаемое значение, содержащее список условий запроса, которые оказалось возможным создать.</param>
        /// <returns><see langword="true"/>, если не было ошибок, препятствующих созданию запроса, <see langword="false"/> ---
        /// в остальных случаях.</returns>
        private bool TryCreateConditions(CatalogRequest request, CatalogSearchResult result, out IList<ColumnCondition> conditions)
        {
            if (request == null) throw new ArgumentNullException("request");
            conditions = new List<ColumnCondition>();
            // Conditions are only added for the parts the request actually sets; a request with
            // none of them produces an empty list, which matches every row.
            if (request.HasCatalog)
                conditions.Add(webProxyTable.CatalogIdColumn.CreateInCondition(new Int32[] { request.Catalog.CatalogId }));
            if (request.HasDomain)
                conditions.Add(webProxyTable.DomainIdColumn.CreateInCondition(new Int32[] { request.Domain.DomainId }));
            if (request.HasItemPath)
            {
                string serviceName;
                string message;
                int partCount;
                // The item path must consist of exactly one part, the service name; any other
                // count, including zero, is rejected with ArgumentException.
                switch (partCount = SplitItemPath(request.ItemPath, out serviceName, out message))
                {
                    case 1:
                        // A malformed name in the path throws, whereas the same fault in a filter
                        // is only reported through result.
                        if (!CheckGenericWebServiceName(serviceName, out message))
                        throw new ArgumentException("Неверный формат пути [" + request.ItemPath + 
                            "] для элемента, соответствующего опубликованному типу: " + message);
                        conditions.Add(webProxyTable.NameColumn.CreateInCondition(new String[] { serviceName }));
                        break;
                    default:
                        throw new ArgumentException("Неверный формат пути [" + request.ItemPath + "] для элемента, " +
                            "соответствующего опубликованному типу.");
                }
            }

            if (request.HasFilters)
            {
                int length = request.Filters.Length;
                for (int index = 0; index < length; index++)
                {
                    KeyValuePair<string, string> pair = request.Filters[index];
                    // Filter names are matched ignoring case; any filter other than Name is
                    // reported as unsupported and adds no condition.
                    if (FilterNames.Name.Equals(pair.Key, StringComparison.OrdinalIgnoreCase))
                    {
                        if (!CheckGenericWebServiceName(pair.Value))
                            result.ReportUnsupportedFilterValueFormat(pair.Key, pair.Value);
                        // The condition is added even when the value was reported as badly formed;
                        // the result's Success flag, returned below, is what stops the search.
                        conditions.Add(webProxyTable.NameColumn.CreateInCondition(new String[] { pair.Value }));
                    }
                    else
                        result.ReportUnsupportedFilterName(pair.Key);
                }
            }
            // The outcome depends on result, so errors reported earlier by the caller also make
            // this return false.
            return result.Success;
        }

        /// <summary>
        /// Проверяет корректность имени обобщенного веб-сервиса.
        /// </summary>
        /// <param name="name">Задаваемое имя обобщенного веб-сервиса.</param>
        /// <param name="message">Возвращаемое значение, содержащее сообщение, поясняющее, что имя задано неверно, или <see langword="null"/>, когда
        /// имя задано корретно.</param>
        /// <returns><see langword="true"/>, если заданное имя является корректным, <see langword="false"/> --- в остальных случаях.</returns>
        private static bool CheckGenericWebServiceName(string name, out string message)
        {
            int length;
            if (name == null)
            {
                message = "Не задано имя обобщенного веб-сервиса. Имя обобщенного веб-сервиса должно быть непустым и состоять из латинских букв и цифр и начинаться с латинской буквы.";
                return false;
            }
            if ((length = name.Length) < 1)
            {
                message = "Задано пустое имя обобщенного веб-сервиса. Имя обобщенного веб-сервиса должно быть непустым и состоять из латинских букв и цифр и начинаться с латинской буквы.";
                return false;
            }
            char ch;
            // The first character must be an ASCII letter; for example "Svc2" passes, while
            // "2Svc", "_Svc" or "Сервис" fail. Letters outside a-z and A-Z are never accepted.
            if (((ch = name[0]) < 'a' || ch > 'z') && (ch < 'A' || ch > 'Z'))
            {
                message = "Задано некорректное значение имени обобщенного веб-сервиса [" + name + "]: заданное значение начинается с символа '" +
                    ch + "', не являющегося заглавной латинской буквой. Имя обобщенного веб-сервиса должно быть непустым и состоять из латинских букв и цифр и начинаться с латинской буквы.";
                return false;
            }
            for (int i = 1; i < length; i++)
            {
                ch = name[i];
                // Char.IsDigit accepts every Unicode decimal digit, not only 0-9, so later
                // positions are wider than the first; for "Svc-1" the message names '-' at
                // position [3].
                if (((ch < 'a' || ch > 'z') && (ch < 'A' || ch > 'Z')) && (!Char.IsDigit(ch)))
                {
                    message = "Задано некорректное значение имени обобщенного веб-сервиса [" + name + "]: заданное значение содержит символ '" +
                       ch + "' в позиции [" + i + "], не являющийся латинской буквой или цифрой. Имя обобщенного веб-сервиса должно быть непустым и состоять из латинских букв и цифр и начинаться с латинской буквы.";
                    return false;
                }
            }
            message = null;
            return true;
        }

        /// <summary>
        /// Проверяет корректность имени обобщенного веб-сервиса.
        /// </summary>
        /// <param name="name">Задаваемое имя обобщенного веб-сервиса.</param>
        /// <returns><see langword="true"/>, если заданное имя является корректным, <see langword="false"/> --- в остальных случаях.</returns>
        private static bool CheckGenericWebServiceName(string name)
        {
            // This overload applies the same rules as the one above without building a message,
            // for callers that only report the value as unsupported.
            int length;
            if (name == null)
            {
                return false;
            }
            if ((length = name.Length) < 1)
            {
                return false;
            }
            char ch;
            if (((ch = name[0]) < 'a' || ch > 'z') && (ch < 'A' || ch > 'Z'))
            {
                return false;
            }
            for (int i = 1; i < length; i++)
            {
                ch = name[i];
                if (((ch < 'a' || ch > 'z') && (ch < 'A' || ch > 'Z')) && (!Char.IsDigit(ch)))
                {
                    return false;
                }
            }
            return true;
        }
        #endregion
    }
}
