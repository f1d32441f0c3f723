using System;

namespace LorreNor.Catalog
{
	/// <inheritdoc/>
	public class DataUnitTableItem : IDataUnitTableItem
	{
		/// <inheritdoc/>
		public Int32 DataUnitId { get; set; }

		/// <inheritdoc/>
		public Int32 CatalogId { get; set; }

		/// <inheritdoc/>
		public Int32 DomainId { get; set; }

		/// <inheritdoc/>
		public String Name { get; set; }

		/// <inheritdoc/>
		public Int32 TypeId { get; set; }

	}
}
