using System;
using System.ComponentModel;

namespace LorreNor.ProcessFlow
{
	/// <summary>
	/// Описывает параметр для узла для операций: вызова, сбора данных при закрытии окна.
	/// </summary>
	[Serializable]
	public class NodeParameterInfo
	{
		string name;
		bool required;

		/// <summary>
		/// Имя параметра.
		/// </summary>
		[Description("Имя параметра.")]
		public string Name
		{
			get => name;
			set => name = value;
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
		/// Copies every field; a field added to the class must also be copied here.
		/// </summary>
		internal NodeParameterInfo MakeClone()
		{
			return new NodeParameterInfo()
			{
				Name = Name,
				Required = Required,
			};
		}
	}
}
