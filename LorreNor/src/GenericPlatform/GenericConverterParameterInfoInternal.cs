using System.Diagnostics;
using System.Reflection;

namespace LorreNor.GenericPlatform
{
	/// <summary>
	///		Параметр, который используется для производства конвертера
	/// </summary>
	[DebuggerDisplay("{ParameterName} {PropertyInfo.Name} {PropertyType}")]
	internal sealed class GenericConverterParameterInfoInternal : GenericConverterParameterInfo
	{
		/// <summary>
		/// propertyInfo must not be null, because its PropertyType is read before the body runs.
		/// </summary>
		internal GenericConverterParameterInfoInternal(int parameterIndex, string parameterName, string publicPropertyName, PropertyInfo propertyInfo, bool isRequired, GenericConverterKind converterKind)
			: base(parameterIndex, parameterName, propertyInfo.PropertyType, isRequired)
		{
			// PublicPropertyName may differ from the parameter name and from PropertyInfo.Name;
			// all three are kept separately.
			PublicPropertyName = publicPropertyName;
			PropertyInfo = propertyInfo;
			ConverterKind = converterKind;
		}

		/// <summary>
		///		Имя свойства в публичном объекте
		/// </summary>
		internal string PublicPropertyName { get; }

		/// <summary>
		///		Описание параметра
		/// </summary>
		internal PropertyInfo PropertyInfo { get; }

		/// <summary>
		///		Тип конвертера
		/// </summary>
		internal GenericConverterKind ConverterKind { get; }
	}
}
