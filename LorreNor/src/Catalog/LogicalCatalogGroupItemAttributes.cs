using System;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Puts the decorated type into a group of the logical catalog (ExplicitCatalogTypeProvider indexes it there);
	/// ItemName replaces the type's full name as the item path, Type names the item type (else "ExplicitType").
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Struct, AllowMultiple = true, Inherited = false)]
	public sealed class LogicalCatalogGroupItemAttribute : Attribute
	{
		public LogicalCatalogGroupItemAttribute(string groupName)
		{
			if (string.IsNullOrWhiteSpace(groupName)) throw new ArgumentNullException(nameof(groupName));
			GroupName = groupName;
		}

		public string GroupName { get; }
		public string ItemName { get; set; }
		public string Type { get; set; }
	}

	/// <summary>
	/// Declares the decorated type the base type of a group of the logical catalog; with GroupItemPolicy
	/// AllDerivedConstructable every constructable type deriving from it joins the group without its own attribute.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true, Inherited = false)]
	public sealed class LogicalCatalogGroupBaseItemAttribute : Attribute
	{
		public LogicalCatalogGroupBaseItemAttribute(string groupName)
		{
			if (string.IsNullOrWhiteSpace(groupName)) throw new ArgumentNullException(nameof(groupName));
			GroupName = groupName;
		}

		public string GroupName { get; }
		public LogicalCatalogGroupItemPolicy GroupItemPolicy { get; set; }
	}
}
