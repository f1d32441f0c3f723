using System;
using System.ComponentModel;

namespace LorreNor.ProcessFlow
{
	/// <summary>
	/// Дополнительный атрибут для отображения в списке заданий.
	/// </summary>
	[Serializable]
	public sealed class CustomAttributeInfo
	{
		string parameterName;
		string attributeHeader;
		int relativeIndex;

		/// <summary>
		/// Имя параметра узла.
		/// </summary>
		[Description("Имя параметра экземпляра операции.")]
		public string ParameterName
		{
			get => parameterName;
			set => parameterName = value;
		}

		/// <summary>
		/// Дружественное имя атрибута.
		/// </summary>
		[Description("Краткое дружественное имя атрибута.")]
		public string AttributeHeader
		{
			get => attributeHeader;
			set => attributeHeader = value;
		}

		/// <summary>
		/// Относительный индекс атрибута.
		/// </summary>
		[Description("Относительный индекс атрибута.")]
		public int RelativeIndex
		{
			get => relativeIndex;
			set => relativeIndex = value;
		}

		/// <summary>
		/// A field-by-field copy; new fields added here must be added to the clone as well, or they
		/// will be lost when a policy is copied.
		/// </summary>
		internal CustomAttributeInfo MakeClone()
		{
			return new CustomAttributeInfo()
			{
				ParameterName = ParameterName,
				AttributeHeader = AttributeHeader,
				RelativeIndex = RelativeIndex,
			};
		}
	}
}
