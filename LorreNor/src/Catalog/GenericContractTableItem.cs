using System;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Строка таблицы обобщённых контрактов логического каталога.
	/// </summary>
	public class GenericContractTableItem : IGenericContractTableItem
	{
		/// <summary>
		/// ContractId (RowId)
		/// </summary>
		public Int32 ContractId { get; set; }

		/// <summary>
		/// CatalogId (RowRef, Clustered)
		/// </summary>
		public Int32 CatalogId { get; set; }

		/// <summary>
		/// DomainId (RowRef, Clustered)
		/// </summary>
		public Int32 DomainId { get; set; }

		/// <summary>
		/// Name (InternString)
		/// </summary>
		public String Name { get; set; }

		/// <summary>
		/// TypeId (RowRef)
		/// </summary>
		public Int32 TypeId { get; set; }

		/// <summary>
		/// ImplementationTypeId (RowRef)
		/// </summary>
		public Int32 ImplementationTypeId { get; set; }
	}
}
