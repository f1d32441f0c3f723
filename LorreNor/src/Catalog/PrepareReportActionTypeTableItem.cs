/*
 * Plain mutable holder for one action-type row, which AddRow and UpdateRow write values back into.
 */
namespace LorreNor.Catalog
{
	public class PrepareReportActionTypeTableItem : IPrepareReportActionTypeTableItem
	{
		public int ActionTypeId { get; set; }

		public string TypeNamespace { get; set; }

		public string DeclaringTypeNames { get; set; }

		public string TypeName { get; set; }

		public int ActionId { get; set; }
	}
}
