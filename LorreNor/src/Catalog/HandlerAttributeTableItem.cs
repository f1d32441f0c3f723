using LorreNor.PygmyDatabase;
using System;

namespace LorreNor.Catalog
{
	/// <inheritdoc/>
	public class HandlerAttributeTableItem : IHandlerAttributeTableItem
	{
		/// <inheritdoc/>
		public Int32 AttributeId { get; set; }

		/// <inheritdoc/>
		public String TypeNamespace { get; set; }

		/// <inheritdoc/>
		public String TypeName { get; set; }

		/// <inheritdoc/>
		public Int32 CatalogId { get; set; }

		/// <inheritdoc/>
		public Int32 DomainId { get; set; }

		/// <inheritdoc/>
		public Int32 AssemblyId { get; set; }

		/// <inheritdoc/>
		public BinaryBlob State { get; set; }

	}
}
