/*
 * Exposes converter creation and converter-kind lookup through an instance by forwarding each call
 * to static helpers, so every factory instance shares the kinds registered in
 * GenericConverterKindCache.
 */
using System.Collections.Generic;

namespace LorreNor.GenericPlatform
{
	/// <summary>
	///		Фабрика для создания конвертеров
	/// </summary>
	internal sealed class GenericConverterFactory : IGenericConverterFactory
	{
		public GenericConverter CreateConverter(IReadOnlyCollection<GenericConverterParameterSet> parameters)
		{
			return GenericConverterInternal.CreateConverterInternal(parameters);
		}

		public GenericConverter CreateConverter(GenericConverterParameterSet parameter, params GenericConverterParameterSet[] parameters)
		{
			return GenericConverterInternal.CreateConverterInternal(parameter, parameters);
		}

		/// <summary>
		/// When the name is already registered, the existing kind is returned and the supplied
		/// transformers and functions are ignored.
		/// </summary>
		public GenericConverterKind CreateAndRegister(string kind, ICollection<IGenericConverterTransformer> transformers, ICollection<IGenericConverterFunction> universalFunctions)
		{
			return GenericConverterKindCache.CreateAndRegister(kind, transformers, universalFunctions);
		}

		public bool TryGetKind(string kind, out GenericConverterKind converterKind)
		{
			return GenericConverterKindCache.TryGet(kind, out converterKind);
		}

		public GenericConverterKind Direct => GenericConverterKindCache.Direct;
	}
}
