using System;
using System.ComponentModel;

namespace LorreNor.ProcessFlow
{
	/// <summary>
	/// Задает публикацию свойства контекста сообщения в виде параметоа операции при её активации.
	/// </summary>
	[Serializable]
	public class PropertyPublishingInfo
	{
		string parameterName;
		string messagePropertyName;
		bool required;
		string legalTypeName;

		/// <summary>
		/// Имя публикуемого параметра.
		/// </summary>
		[Description("Имя публикуемого параметра.")]
		public string ParameterName
		{
			get => parameterName;
			set => parameterName = value;
		}

		/// <summary>
		/// Имя свойства в сообщении.
		/// </summary>
		[Description("Имя свойства в сообщении.")]
		public string MessagePropertyName
		{
			get => messagePropertyName;
			set => messagePropertyName = value;
		}

		/// <summary>
		/// Признак того, что значение параметра является обязательным.
		/// </summary>
		[Description("Признак, что параметр является обязательным.")]
		public bool Required
		{
			get => required;
			set => required = value;
		}

		/// <summary>
		/// Тип параметра.
		/// </summary>
		[Description("Тип параметра.\nПоддерживает только простые типы.")]
		public string LegalTypeName
		{
			get => legalTypeName;
			set => legalTypeName = value;
		}

		/// <summary>
		/// Copies all four fields; a new field must be added here or it will be lost on clone.
		/// </summary>
		internal PropertyPublishingInfo MakeClone()
		{
			return new PropertyPublishingInfo()
			{
				ParameterName = ParameterName,
				MessagePropertyName = MessagePropertyName,
				Required = Required,
				LegalTypeName = LegalTypeName
			};
		}
	}
}
