using System;

namespace LorreNor.Regulations
{
	/// <summary>
	/// Regulation attribute to define the name as used in the operations IDE.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class RegulationMetadataElementAttribute : Attribute
	{
		private readonly string elementName;

		/// <summary>
		/// Initializes a new instance of the <see cref="RegulationMetadataElementAttribute"/> class.
		/// </summary>
		/// <param name="elementName">Name of the element.</param>
		public RegulationMetadataElementAttribute(string elementName)
		{
			// The name is not validated, so null, empty or duplicate names are stored as given.
			this.elementName = elementName;
		}

		/// <summary>
		/// Gets the name of the element.
		/// </summary>
		/// <value>The name of the element.</value>
		public string ElementName
		{
			// Returns the constructor argument unchanged, which may be null.
			get { return elementName; }
		}
	}
}
