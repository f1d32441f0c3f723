/*
 * Base for leaf nodes in the task tree. It ties each node to a lifetime context and a node mode
 * and keeps a tooltip. Each real change of tooltip or mode is reported to
 * GenericUserTaskStorage.Storage with the old and new value. IsFolder is fixed to false.
 * GetDescriptor builds the text the debugger shows and that execution error messages quote.
 */
using System;
using System.Diagnostics;

namespace LorreNor.GenericPlatform
	{
	[DebuggerDisplay( "GUT-Node: {this.GetDescriptor()}" )]
	public abstract class GenericUserTaskNode : GenericUserTask
		{
		private GenericUserTaskNodeMode nodeMode;
		private String tooltip;

		public abstract String NodeName { get; }
		internal abstract PublishedGenericUserTaskNode PublishedNode { get; }

		internal GenericUserTaskNode( GenericUserTaskNodesLifetimeContext lifetimeContext, GenericUserTask parent, String displayName, String description, Int32 order, GenericUserTaskAvailabilityStatus availabilityStatus, GenericUserTaskPolicy policy, GenericUserTaskNodeMode nodeMode ) : base( parent, displayName, description, order, availabilityStatus, policy )
			{
			// Both the lifetime context and the mode are required; a null for either throws before
			// the tooltip is initialised.
			LifetimeContext = lifetimeContext ?? throw new ArgumentNullException( "lifetimeContext" );
			this.nodeMode = nodeMode ?? throw new ArgumentNullException( "nodeMode" );
			tooltip = String.Empty;
			}

		public String Tooltip
			{
			get
				{
				return tooltip;
				}
			set
				{
				// String inequality compares values, so assigning the same text again sends no
				// change notification.
				if( tooltip != value )
					{
					String previousValue = tooltip;
					tooltip = value;
					GenericUserTaskStorage.Storage.ChangeTooltip( this, previousValue, value );
					}
				}
			}

		internal GenericUserTaskNodesLifetimeContext LifetimeContext { get; }
		internal GenericUserTaskNodeMode NodeMode
			{
			get
				{
				return nodeMode;
				}
			set
				{
				// Mode changes are detected by reference, so assigning a different but equivalent
				// mode instance is still reported.
				if( !ReferenceEquals( nodeMode, value ) )
					{
					GenericUserTaskNodeMode previousValue = nodeMode;
					nodeMode = value;
					GenericUserTaskStorage.Storage.ChangeNodeMode( this, previousValue, value );
					}
				}
			}
		public override Boolean IsFolder => false;

		internal virtual String GetDescriptor()
			{
			return "[\"" + DisplayName + "\" (Name=\"" + NodeName + "\" Controller=\"" + LifetimeContext.Controller.Address + "\")]]";
			}
		}
	}
