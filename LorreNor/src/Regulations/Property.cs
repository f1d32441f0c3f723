using System;

namespace LorreNor.Regulations
{
	/// <summary>
	/// Элемент, являющийся свойством регламента.
	/// </summary>
	[Serializable]
	public sealed class Property
	{
		/// <summary>
		/// Имя свойства.
		/// </summary>
		public string Name { get; internal set; }

		/// <summary>
		/// Значение свойства.
		/// </summary>
		public object Value { get; internal set; }
	}
}
