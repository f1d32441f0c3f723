namespace LorreNor.Ux.Catalog
{
    /// <summary>
    /// Вспомогательный тип для инкапсуляции временного значения в процессе чтения непрограммных атрибутов UI.
    /// </summary>
    class UiUnitMarkerAttributeIndexationContext
    {
		private object value;

		public string IndexedCatalogName;

		public TValue GetValue<TValue>()
		{
			// Throws InvalidCastException if the stored value is not a TValue, or
			// NullReferenceException when unboxing null to a value type.
			return (TValue)this.value;
		}

		public void SetValue(object newValue)
		{
			this.value = newValue;
		}
    }
}
