using System;
using System.Xaml;

namespace LorreNor.ProcessFlow
{
	/// <summary>
	/// Definition of the merge port endpoint.
	/// </summary>
	[Serializable]
	public sealed class MergePort
		: Port
	{
		/// <summary>
		/// Gets the direction of the merge port.
		/// </summary>
		/// <value>The direction of the element.</value>
		public override PortDirection Direction { get { return PortDirection.Merge; } }

		/// <summary>
		/// Gets the type of the element.
		/// </summary>
		/// <value>The element type, which is always a port.</value>
		public override ElementType ElementType { get { return ElementType.Port; } }
	}
}
