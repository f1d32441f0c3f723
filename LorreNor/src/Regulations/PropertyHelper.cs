namespace LorreNor.Regulations
{
    /// <summary>
    /// Позволяет упростить работу с репозиторием метаданных и элементами <see cref="RegulationElement"/>.
    /// </summary>
    public static class PropertyHelper 
    {
        /// <summary>
        /// Создает новый экземпляр свойства.
        /// </summary>
        /// <typeparam name="TProperty">Тип свойства.</typeparam>
        /// <param name="name">Имя свойства.</param>
        /// <param name="value">Значение свойства.</param>
        /// <returns>Свойство.</returns>
        public static Property CreateProperty<TProperty>(string name, TProperty value)
        {
            // Whitespace-only names also throw ArgumentNullException. The value is not checked and
            // may be null.
            if (string.IsNullOrWhiteSpace(name))
                throw new System.ArgumentNullException("name");

            return new Property { Name = name, Value = value };
        }
    }
}
