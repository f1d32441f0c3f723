/*
 * Plain mutable holder for one type-table row's four values, passed to
 * DistributedTaskDefinitionTypeTable.AddRow and UpdateRow, which write stored values back into it.
 */
using LorreNor.PygmyDatabase;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Caching;

#pragma warning disable 0168, 0219, 1591, 1592

#region Pygmy database code.

namespace LorreNor.Catalog
{
	public class DistributedTaskDefinitionTypeTableItem : IDistributedTaskDefinitionTypeTableItem
	{
		public int DefinitionTypeId { get; set; }
		public string TypeNamespace { get; set; }
		public string TypeName { get; set; }
		public int DefinitionId { get; set; }
	}
}

#endregion
