using System;
using System.Collections.Generic;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Представляет описатель логического каталога обработчиков данных.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Описатель предоставляет корневую точку доступа к репозиторию метаинформации о
    /// инфраструктуре работы хостов обработки данных и обработчиков данных, размещённых
    /// в этом каталоге. Описатель предоставляет метод получения контейнера обработчиков
    /// данных.
    /// </para>
    /// <para>
    /// Описатель предоставляет методы получения описателя заданного типа атрибутов методов-обработчиков
    /// данных. Описатель атрибута метода-обработчика предоставляет специфичные для метаинформации о типа
    /// атрибута свойства.
    /// </para>
    /// </remarks>
    public sealed class HandlerCatalog
	{
        private static readonly Type TypeOfIHandlerAttributeDescriptor
            = typeof (IHandlerAttributeDescriptor);
        private static readonly Type TypeOfIHandlerContainerDescriptor
            = typeof (IHandlerContainerDescriptor);
        private readonly IInternalCatalogService catalog;
	    private readonly IItemTypeFactory attributeItemType;
        private readonly IItemTypeFactory containerItemType;


        /// <summary>
        /// Создаёт новый экземпляр <see cref="HandlerCatalog"/>.
        /// </summary>
        /// <param name="catalog">
        /// Логический каталог инфраструктуры работы хостов обработки данных.
        /// </param>
	    public HandlerCatalog(IInternalCatalogService catalog)
	    {
	        if (catalog == null)
	            throw new ArgumentNullException("catalog");

	        this.catalog = catalog;
            // Item types are resolved once in the constructor, so a catalog without these item
            // types fails here, not on the first lookup.
            attributeItemType = this.catalog.Metadata.GetItemType("HandlerAttribute");
            containerItemType = this.catalog.Metadata.GetItemType("HandlerContainer");
	    }

        /// <exception cref="ArgumentException">
        /// <typeparamref name="TAttribute"/> представляет вложенный тип.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// Не удалось выполнить поиск атрибута методов-обработчиков данных <typeparamref name="TAttribute"/>
        /// в логическом каталоге.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// Не удалось выполнить создание описателя атрибута методов обработчиков данных <typeparamref name="TAttribute"/>.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// Не удалось обнаружить заданный тип атрибута методов обработчиков <typeparamref name="TAttribute"/>
        /// в логическом каталоге.
        /// </exception>
        /// <exception cref="LorreNor.Catalog.CatalogException">
        /// Произошла ошибка при обработке параметров запроса к методу получения фабрики описателя атрибута методов-обработчиков.
        /// </exception>
	    public bool TryGetAttributeDescriptor<TAttribute>(
	        out IHandlerAttributeDescriptor descriptor,
	        out Exception ex)
            where TAttribute : Attribute
        {
            Type attributeType = typeof (TAttribute);

            // Nested attribute types are rejected outright; a lookup filters only by namespace and
            // simple name, which would not identify a nested type.
            if (attributeType.IsNested)
                throw new ArgumentException(
                    "Заданный тип атрибута [" + attributeType.FullName
                    + "] является вложенным. Вложенные типы атрибутов методов-обработчиков недостустимы.");

            // The filters "tns" and "tn" carry the namespace and the simple name of the attribute
            // type.
            var searchResult = catalog.Search(
                new CatalogRequest
                    {
                        ItemType = attributeItemType,
                        Filters = new[]
                                      {
                                          new KeyValuePair<string, string>(
                                              "tns",
                                              attributeType.Namespace),
                                          new KeyValuePair<string, string>(
                                              "tn",
                                              attributeType.Name)
                                      }
                    });
            // Search failures are returned through ex, not thrown; the infrastructure exception
            // becomes the inner exception.
            if (searchResult.Success == false)
            {
                ex = new InvalidOperationException(
                        "Не удалось выполнить поиск атрибута методов обработчиков ["
                         + attributeType.FullName
                         + "] в логическом каталоге: " + searchResult.GetErrorMessage(),
                    searchResult.InfrastructureException
                    );
                descriptor = null;
                return false;
            }

            if (searchResult.FoundFactories != null)
            {
                // Only the first factory is considered: the first non-null one decides the result,
                // and a null first entry ends the loop through break.
                foreach (var factory in searchResult.FoundFactories)
                {
                    if (factory != null)
                    {
                        object created;
                        // On failure the factory's own error in ex becomes the inner exception of
                        // the wrapper.
                        if (factory.TryCreate(
                                TypeOfIHandlerAttributeDescriptor, null, CreationParameters.Default, out created, out ex))
                        {
                            descriptor = (IHandlerAttributeDescriptor)created;
                            return true;
                        }

                        ex = new InvalidOperationException(
                            "Не удалось выполнить создание описателя атрибута методов обработчиков [" + attributeType.FullName + "].",
                            ex);
                        descriptor = null;
                        return false;
                    }

                    break;
                }
            }

            // Reached when nothing was found, when the list is null or empty, or when its first
            // entry is null.
            ex = new InvalidOperationException(
                "Не удалось обнаружить заданный тип атрибута методов обработчиков ["
                + attributeType.FullName + "] в логическом каталоге.");
            descriptor = null;
            return false;
        }

        /// <summary>
        /// NotContainer means the id could not be resolved as a container type; Error means the
        /// container was found but its descriptor could not be created.
        /// </summary>
        public enum GetContainerDescriptorResult
        {
            Success, 
            NotContainer,
            Error
        }

        /// <exception cref="ArgumentException">
        /// <paramref name="containerTypeId"/> не является уникальным идентификатором .NET-типа.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// Не удалось выполнить поиск типа-контейнера методов-обработчиков
        /// с уникальным идентификатором <paramref name="containerTypeId"/> в логическом каталоге.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// Не удалось выполнить создание описателя типа-контейнера методов обработчиков.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// Не удалось обнаружить заданный тип-контейнер методов-обработчиков
        /// с уникальным идентификатором <paramref name="containerTypeId"/> в логическом каталоге.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// <paramref name="containerTypeId"/> не является уникальным идентификатором .NET-типа.
        /// </exception>
        /// <exception cref="LorreNor.Catalog.CatalogException">
        /// Произошла ошибка при обработке параметров запроса к методу получения фабрики описателя типа-контейнера обработчиков.
        /// </exception>
        public GetContainerDescriptorResult TryGetContainerDescriptor(
            int containerTypeId,
            out IHandlerContainerDescriptor descriptor,
            out Exception ex)
        {
            IItemFactory typeFactory;

            // Any exception from the lookup is treated as a non-container id instead of being
            // rethrown, so a bad id and a catalog fault give the same result.
            try
            {
                typeFactory = catalog.GetItemFactory(containerItemType, containerTypeId);
            }
            catch (Exception exx)
            {
                descriptor = null;
                ex = new InvalidOperationException(
                    "Ошибка при интерпретации уникального идентификатора .NET-типа как типа-контейнера методов-обработчиков. Вероятная причина: заданный идентификатор соответствует типу, не являющемуся контейнером методов-обработчиков.",
                    exx);
                return GetContainerDescriptorResult.NotContainer;
            }

            object created;
            if (typeFactory.TryCreate(
                    TypeOfIHandlerContainerDescriptor, null, CreationParameters.Default, out created, out ex))
            {
                descriptor = (IHandlerContainerDescriptor)created;
                return GetContainerDescriptorResult.Success;
            }

            // GetAddress of the factory names the failing container in the message.
            ex = new InvalidOperationException(
                "Не удалось выполнить создание описателя типа-контейнера методов обработчиков ["
                + typeFactory.GetAddress() + "].",
                ex);
            descriptor = null;
            return GetContainerDescriptorResult.Error;
        }

        /// <exception cref="ArgumentException">
        /// <paramref name="containerTypeId"/> не является уникальным идентификатором .NET-типа.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// Не удалось выполнить поиск типа-контейнера методов-обработчиков
        /// с уникальным идентификатором <paramref name="containerTypeId"/> в логическом каталоге.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// Не удалось выполнить создание описателя типа-контейнера методов обработчиков.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// Не удалось обнаружить заданный тип-контейнер методов-обработчиков
        /// с уникальным идентификатором <paramref name="containerTypeId"/> в логическом каталоге.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// <paramref name="containerTypeId"/> не является уникальным идентификатором .NET-типа.
        /// </exception>
        /// <exception cref="LorreNor.Catalog.CatalogException">
        /// Произошла ошибка при обработке параметров запроса к методу получения фабрики описателя типа-контейнера обработчиков.
        /// </exception>
        public GetContainerDescriptorResult TryGetContainerDescriptor(
            int containerTypeId,
            out IHandlerContainerDescriptor descriptor,
            out IItemFactory iItemFactory,
            out Exception ex)
        {
            IItemFactory typeFactory;

            try
            {
                typeFactory = catalog.GetItemFactory(containerItemType, containerTypeId);
            }
            catch (Exception exx)
            {
                descriptor = null;
                iItemFactory = null;
                ex = new InvalidOperationException(
                    "Ошибка при интерпретации уникального идентификатора .NET-типа как типа-контейнера методов-обработчиков. Вероятная причина: заданный идентификатор соответствует типу, не являющемуся контейнером методов-обработчиков.",
                    exx);
                return GetContainerDescriptorResult.NotContainer;
            }

            object created;
            if (typeFactory.TryCreate(
                    TypeOfIHandlerContainerDescriptor, null, CreationParameters.Default, out created, out ex))
            {
                descriptor = (IHandlerContainerDescriptor)created;
                iItemFactory = typeFactory;
                return GetContainerDescriptorResult.Success;
            }

            ex = new InvalidOperationException(
                "Не удалось выполнить создание описателя типа-контейнера методов обработчиков ["
                + typeFactory.GetAddress() + "].",
                ex);
            descriptor = null;
            iItemFactory = null;
            return GetContainerDescriptorResult.Error;
        }
    }
}
