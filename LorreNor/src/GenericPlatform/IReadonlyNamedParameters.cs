using System;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Интерфейс для чтения именованных параметров.
    /// </summary>
    public interface IReadonlyNamedParameters
    {
        /// <summary>
        /// Пытаться получить параметр по имени.
        /// </summary>
        /// <typeparam name="TType">Тип значения.</typeparam>
        /// <param name="name">Имя параметра.</param>
        /// <param name="value">Значение параметра.</param>
        /// <returns>Признак успешного завершения операции.</returns>
        bool TryGetParameter<TType>(string name, out TType value);

        /// <summary>
        /// Получить параметр по имени.
        /// </summary>
        /// <typeparam name="TType">Тип значения.</typeparam>
        /// <param name="name">Имя параметра.</param>
        /// <returns>Значение параметра.</returns>
        TType GetParameter<TType>(string name);

        /// <summary>
        /// Пытаться получить параметр по имени.
        /// </summary>
        /// <param name="name">Имя параметра.</param>
        /// <param name="parameterType">Тип параметра.</param>
        /// <param name="value">Значение параметра.</param> 
        /// <returns>Признак успешного завершения операции.</returns>
        bool TryGetParameter(Type parameterType, string name, out object value);

        /// <summary>
        /// Получить параметр по имени.
        /// </summary>
        /// <param name="name">Имя параметра.</param>
        /// <param name="parameterType">Тип параметра.</param>
        /// <returns>Значение параметра.</returns>
        object GetParameter(Type parameterType, string name);
    }
}
