/*
 * Plain mutable holder for an executor's id, type id and kind, with no logic or validation of its
 * own.
 */
using LorreNor.PygmyDatabase;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Caching;

#pragma warning disable 0168, 0219, 1591, 1592

#region Pygmy database code.

namespace LorreNor.Catalog
{
	public class DistributedTaskExecutorTableItem : IDistributedTaskExecutorTableItem
	{
		public int ExecutorId { get; set; }
		public int TypeId { get; set; }
		public int ExecutorKind { get; set; }
	}
}

#endregion
