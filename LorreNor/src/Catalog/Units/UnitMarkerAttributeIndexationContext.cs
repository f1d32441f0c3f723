/*
 * Holds a catalog name and one untyped value used while indexing unit marker attributes.
 */
namespace LorreNor.Catalog.Units
{
    internal class UnitMarkerAttributeIndexationContext
    {
        private object value;

        public string IndexedCatalogName;

        /// <summary>
        /// The cast throws if the stored value does not match TValue.
        /// </summary>
        public TValue GetValue<TValue>() { return (TValue)value; }

        public void SetValue(object newValue) { this.value = newValue; }
    }
}
