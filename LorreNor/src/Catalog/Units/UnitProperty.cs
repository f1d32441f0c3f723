namespace LorreNor.Catalog.Units
{
    /// <summary>
    /// Представляет пару ключ-значение свойства элемента справочника.
    /// </summary>
    public sealed class UnitProperty
    {
        /// <summary>
        /// Значения ключей свойств.
        /// </summary>
        public readonly int Key;

        /// <summary>
        /// Значение.
        /// </summary>
        public readonly string Value;

        /// <summary>
        /// Key and value are stored as given; the value may be null.
        /// </summary>
        public UnitProperty(int key, string value)
        {
            Key = key;
            Value = value;
        }
    }
}
