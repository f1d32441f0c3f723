using System;

namespace LorreNor.Regulations
{
    /// <summary>
    /// Указывает, что класс определяет политику регламента и должен быть зарегистрирован в репозитории метаданных.
    /// </summary>
    public sealed class RegulationPolicyAttribute: Attribute
    {
        /// <summary>
        /// Возвращает или задает фильтр политики.
        /// </summary>
        public string Filter { get; set; }
    }
}
