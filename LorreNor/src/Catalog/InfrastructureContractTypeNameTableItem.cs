/*
 * Settable record carrying Id, TypeNamespace, TypeName and ContractId for one row, usable wherever
 * IInfrastructureContractTypeNameTableItem is expected.
 */
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{

	public class InfrastructureContractTypeNameTableItem : IInfrastructureContractTypeNameTableItem
	{



		public int Id
		{
			get; set;
		}


		public string TypeNamespace
		{
			get; set;
		}


		public string TypeName
		{
			get; set;
		}


		public int ContractId
		{
			get; set;
		}

	}
}
