/*
 * Public view of one node that forwards each property to the wrapped node on every read, so later
 * changes such as a new tooltip show through. Name is null when the node has no catalog address.
 */
using System;
using System.Diagnostics;

namespace LorreNor.GenericPlatform
	{
	[DebuggerDisplay( "GUT-Node: {this.Node.GetDescriptor()}" )]
	public sealed class PublishedGenericUserTaskNode : PublishedGenericUserTask
		{
		internal PublishedGenericUserTaskNode( GenericUserTaskNodeInternal node )
			{
			Node = node;
			}

		public String Name => Node.CatalogAddress?.Item;
		public override String DisplayName => Node.DisplayName;
		public override String Description => Node.Description;
		public override Int32 Order => Node.Order;
		public override String Tooltip => Node.Tooltip;
		public GenericUserTaskContextFactories TaskContextFactories => Node.TaskContextFactories;

		internal override String Address => Node.Address;
		internal GenericUserTaskNodeInternal Node { get; }
		}
	}
