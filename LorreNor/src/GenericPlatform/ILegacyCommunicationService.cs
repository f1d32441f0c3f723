using System;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Сервис создания коммуникационных прокси-объектов устаревшего типа.
    /// </summary>
    public interface ILegacyCommunicationService
    {
        /// <summary>
        /// Создает прокси объект согласно типу контракта и сетевого адреса. Поиск адреса сервиса выполняется по политике
        /// </summary>
        /// <remarks>Вызывающий код должен гарантировано освобождать ресурсы прокси объекта вызовом метода Close()
        /// или использованием using.</remarks>
        /// <typeparam name="TService">Тип создаваемого прокси объекта. Должен быть контрактом WCF</typeparam>
        /// <param name="serviceAddress">Адрес точки обращения к сервису, если равно null, искать по политике</param>
        /// <returns>Прокси объект заданного типа.</returns>
        TService Create<TService>(string serviceAddress);

        /// <summary>
        /// Создает удаленный объект согласно типу контракта, сетевого адреса и наборам привязок для клиентского конца.
        /// Поиск адреса сервиса выполняется по политике.
        /// </summary>
        /// <remarks>Вызывающий код должен гарантировано освобождать ресурсы прокси объекта вызовом метода Close()
        /// или использованием using.</remarks>
        /// <param name="contractType">Прокси объект заданного типа. Должен быть контрактом WCF.</param>
        /// <param name="serviceAddress">Адрес точки обращения к сервису. Если равно null, выполняется поиск по политике.</param>
        /// <returns>Прокси объект указанного типа.</returns>
        object Create(Type contractType, string serviceAddress);
    }
}
