/*
 * Mutable record passed to InfrastructureContractTable.AddRow and UpdateRow, which write the
 * column-stored values back into its properties.
 */
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{

	public class InfrastructureContractTableItem : IInfrastructureContractTableItem
	{



		/// <summary>
		/// AddRow replaces this with the value the column returns.
		/// </summary>
		public int ContractId
		{
			get; set;
		}


		public int CatalogId
		{
			get; set;
		}


		public int DomainId
		{
			get; set;
		}


		public string Name
		{
			get; set;
		}


		public int TypeId
		{
			get; set;
		}


		public int ImplementationTypeId
		{
			get; set;
		}

	}
}
