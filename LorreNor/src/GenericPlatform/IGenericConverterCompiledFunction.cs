using System;
using System.Xml.XPath;
using System.Linq.Expressions;
using LorreNor.Shared;

namespace LorreNor.GenericPlatform
{
	/// <summary>
	/// Интерфейс метода, вычисляемого сервисом конвертации GenericConversionService.
	/// </summary>
	public interface IGenericConverterCompiledFunction
	{
		String EntityName { get; }

		String ParameterName { get; }

		/// <summary>
		/// ParameterType gives the type that ParameterName is expected to carry.
		/// </summary>
		Type ParameterType { get; }
	}
}
