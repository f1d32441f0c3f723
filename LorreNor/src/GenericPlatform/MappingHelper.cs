/*
 * Provides two converter kinds used by the generic conversion layer. DirectConverterKind passes
 * each request to the single universal conversion function and never reports an error text.
 * FunctionConverterKind first looks for a transformer registered for the exact input and output
 * type pair. Without one, it tries its universal functions in list order and returns the first
 * success. When none succeeds, its error message lists the names of the functions it tried.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace LorreNor.GenericPlatform
{
	/// <summary>Тип точки конвертирования модели а объекты.</summary>
	[DebuggerDisplay("Direct")]
	internal sealed class DirectConverterKind : GenericConverterKind
	{
		/// <summary>
		/// Always the shared UniversalGenericConverterFunction instance, set in the constructor.
		/// </summary>
		private readonly IGenericConverterFunction function;

		public DirectConverterKind() : base("Direct")
		{
			function = UniversalGenericConverterFunction.Instance;
		}

		/// <summary>
		/// The result comes entirely from the universal function, and errorMessage is null whether
		/// or not it succeeds.
		/// </summary>
		protected override bool TryConvertInternal(Type outType, object inValue, out object outValue,
			out string errorMessage)
		{
			errorMessage = null;
			return function.TryConvert(outType, inValue, out outValue);
		}

		protected override bool TryConvertInternal(Type inType, Type outType, object inValue, out object outValue,
			out string errorMessage)
		{
			errorMessage = null;
			return function.TryConvert(inType, outType, inValue, out outValue);
		}
	}

	/// <summary>Тип точки конвертирования модели а объекты.</summary>
	[DebuggerDisplay("Function {Kind}")]
	internal sealed class FunctionConverterKind : GenericConverterKind
	{
		private readonly Dictionary<GenericConverterTypePair, IGenericConverterTransformer> transformers;
		private readonly List<IGenericConverterFunction> universalFunctions;
		private readonly string universalFunctionNames;

		/// <summary>
		/// Keeps the caller's dictionary and list by reference, so later changes to them affect
		/// lookups. The joined names are computed only once, here.
		/// </summary>
		public FunctionConverterKind(string kind, Dictionary<GenericConverterTypePair, IGenericConverterTransformer> transformers,
			List<IGenericConverterFunction> universalFunctions) : base(kind)
		{
			this.transformers = transformers;
			this.universalFunctions = universalFunctions;
			// Names are joined with commas, so a list of functions named a and b gives the error
			// text "a,b".
			universalFunctionNames = string.Join(",", universalFunctions.Select(function => function.FunctionName));
		}

		protected override bool TryConvertInternal(Type outType, object inValue, out object outValue,
			out string errorMessage)
		{
			// A null value has no runtime type for a type-pair lookup, so it skips transformers
			// and tries only the universal functions that take the output type.
			if (inValue == null)
			{
				return TryApplyUniversalFunctions(outType, null, out outValue, out errorMessage);
			}

			var inType = inValue.GetType();
			return TryConvertInternal(inType, outType, inValue, out outValue, out errorMessage);
		}

		protected override bool TryConvertInternal(Type inType, Type outType, object inValue, out object outValue,
			out string errorMessage)
		{
			// The key is the exact pair of input and output types. A registered transformer
			// decides the result, and universal functions are tried only when no pair matches.
			var key = new GenericConverterTypePair(inType, outType);
			return transformers.TryGetValue(key, out var transformer)
				? transformer.TryConvert(inValue, out outValue, out errorMessage)
				: TryApplyUniversalFunctions(inType, outType, inValue, out outValue, out errorMessage);
		}

		private bool TryApplyUniversalFunctions(Type outType, object inValue, out object outValue,
			out string errorMessage)
		{
			// Functions are tried in list order, and the first one that succeeds ends the loop.
			// With an empty list, the result is failure.
			for (var i = 0; i < universalFunctions.Count; i++)
			{
				var function = universalFunctions[i];
				if (!function.TryConvert(outType, inValue, out outValue)) continue;
				errorMessage = null;
				return true;
			}

			// After every function fails, outValue is null and errorMessage holds the list of
			// tried function names.
			outValue = null;
			errorMessage = universalFunctionNames;
			return false;
		}

		private bool TryApplyUniversalFunctions(Type inType, Type outType, object inValue, out object outValue,
			out string errorMessage)
		{
			for (var i = 0; i < universalFunctions.Count; i++)
			{
				var function = universalFunctions[i];
				if (!function.TryConvert(inType, outType, inValue, out outValue)) continue;
				errorMessage = null;
				return true;
			}

			outValue = null;
			errorMessage = universalFunctionNames;
			return false;
		}
	}
}
