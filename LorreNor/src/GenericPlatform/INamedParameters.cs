using System;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Интерфейс для чтения и установки именованных параметров.
    /// </summary>
    public interface INamedParameters : IReadonlyNamedParameters
    {
        /// <summary>
        /// Установить параметр.
        /// </summary>
        /// <typeparam name="TType">Тип значения.</typeparam>
        /// <param name="name">Имя параметра.</param>
        /// <param name="value">Значение параметра.</param>
        void SetParameter<TType>(string name, TType value);

        /// <summary>
        /// Установить параметр.
        /// </summary>
        /// <param name="name">Имя параметра.</param>
        /// <param name="value">Значение параметра.</param>
        /// <param name="type">Тип.</param>
        void SetParameter(string name, object value, Type type);
    }
}
