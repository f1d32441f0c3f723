namespace LorreNor.Catalog.Units
{
	using System;

	/// <summary>
	/// Specifies the result of unit factory arguments parsing operation.
	/// </summary>
	[Flags]
	public enum UnitFactoryArgumentsParseResult
	{
		/// <summary>
		/// Invalid arguments condition.
		/// </summary>
		InvalidArguments = -1,
		/// <summary>
		/// No any parameters.
		/// </summary>
		None = 0,
		/// <summary>
		/// The first parameter exists.
		/// </summary>
		First = 1,
		/// <summary>
		/// The second parameter exists.
		/// </summary>
		Second = 2,
		/// <summary>
		/// The third parameter exists.
		/// </summary>
		Third = 4,
	}
}
