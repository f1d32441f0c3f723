using System;

namespace LorreNor.Operation
{
	/// <summary>
	/// Defines an assembly attribute that links a extension with a <see cref="Type"/>.
	/// </summary>
	/// <remarks>This attribute should only be used in packaging.</remarks>
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class OperationMetadataElementAttribute : Attribute
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="OperationMetadataElementAttribute"/> class.
		/// </summary>
		/// <param name="elementType">The type this element will represent.</param>
		/// <param name="elementName">The name of this element.</param>
		/// <param name="elementVersion">The version number of this element (pattern 'String' convertible as <see cref="Version"/>).</param>
		/// <exception cref="ArgumentNullException">The <paramref name="elementType"/> is not specified.</exception>
		/// <exception cref="ArgumentNullException">The <paramref name="elementName"/> is not specified.</exception>
		/// <exception cref="ArgumentException">The <paramref name="elementVersion"/> is not specified.</exception>
		public OperationMetadataElementAttribute(Type elementType, string elementName, string elementVersion)
			: this(elementType, elementName, new Version(elementVersion))
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="OperationMetadataElementAttribute"/> class.
		/// </summary>
		/// <param name="elementType">The type this element will represent.</param>
		/// <param name="elementName">The name of this element.</param>
		/// <param name="elementVersion">The version number of this element.</param>
		/// <exception cref="ArgumentNullException">The <paramref name="elementType"/> is not specified.</exception>
		/// <exception cref="ArgumentNullException">The <paramref name="elementName"/> is not specified.</exception>
		public OperationMetadataElementAttribute(Type elementType, string elementName, Version elementVersion)
		{
			// When called through the string overload, the version text has already been parsed,
			// so a null or malformed version throws before these checks run.
			if (ReferenceEquals(elementType, null))
				throw new ArgumentNullException("elementType");

			// Empty or whitespace-only names such as "  " are rejected too, with
			// ArgumentNullException even though the argument is not null.
			if (string.IsNullOrWhiteSpace(elementName))
				throw new ArgumentNullException("elementName");

			// Type and Name are assigned only here, and their private setters keep them fixed
			// after construction.
			Type = elementType;
			Name = elementName;
			Version = elementVersion;
		}

		/// <summary>
		/// Gets the element type.
		/// </summary>
		/// <value>The element type.</value>
		public Type Type { get; private set; }

		/// <summary>
		/// Gets the element name.
		/// </summary>
		/// <value>The element name.</value>
		public string Name { get; private set; }

		/// <summary>
		/// Gets the element version.
		/// </summary>
		/// <value>The element version.</value>
		public Version Version { get; private set; }
	}
}
