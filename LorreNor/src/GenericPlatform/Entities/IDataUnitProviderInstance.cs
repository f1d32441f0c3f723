using System;

namespace LorreNor.GenericPlatform.Entities
{
    /// <summary>
    /// Экземпляр поставщика единиц данных.
    /// </summary>
    internal interface IDataUnitProviderInstance
    {
        /// <summary>Токен единицы данных.</summary>
        DataUnitToken DataUnitToken { get; }

        /// <summary>Тип параметра.</summary>
        Type ParameterType { get; }

        /// <summary>Тип результата.</summary>
        Type ResultType { get; }

        /// <summary>Описание поставщика.</summary>
        string ProviderDescription { get; }

        /// <summary>Ошибка поставщика.</summary>
        Exception Error { get; set; }
    }

    /// <summary>
    /// Типизированный экземпляр поставщика единиц данных.
    /// </summary>
    /// <typeparam name="TParameter">Тип параметра.</typeparam>
    /// <typeparam name="TResult">Тип результата.</typeparam>
    internal interface IDataUnitProviderInstance<TParameter, TResult> : IDataUnitProviderInstance<TParameter>, IDataUnitProviderInstance
    {
        /// <summary>
        /// Получить единицу данных.
        /// </summary>
        /// <param name="metadata">Метаданные поставщика.</param>
        /// <param name="parameter">Параметр единицы данных.</param>
        /// <returns>Единица данных.</returns>
        DataUnit<TParameter, TResult> GetDataUnit(DataUnitProviderMetadata<TParameter, TResult> metadata, DataUnitParameter<TParameter> parameter);
    }
}
