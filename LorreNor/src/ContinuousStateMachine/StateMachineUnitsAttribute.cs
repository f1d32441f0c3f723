/*
 * Marks a class, once and not inherited by subclasses, as a logical catalog type with fixed
 * internal group and item-type names.
 */
using LorreNor.Catalog;

namespace LorreNor.ContinuousStateMachine
{
	[System.AttributeUsage(System.AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class StateMachineUnitsAttribute : LogicalCatalogTypeAttribute
	{
		internal const string CatalogGroupName = "StateMachineUnits";
		internal const string CatalogItemTypeName = "StateMachineUnitContainer";

		public string Name { get; set; }
	}

}
