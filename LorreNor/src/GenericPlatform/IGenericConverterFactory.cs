/*
 * An internal factory that builds converters from parameter sets. CreateAndRegister takes a kind
 * name with transformers and universal functions. TryGetKind looks up a kind by name, and Direct
 * exposes one kind.
 */
using System;
using System.Collections.Generic;
using LorreNor.Catalog;
using LorreNor.CompositeEnvironment;
using System.Diagnostics.CodeAnalysis;
using LorreNor.Diagnostics;

namespace LorreNor.GenericPlatform
{
	interface IGenericConverterFactory
	{
		GenericConverter CreateConverter(IReadOnlyCollection<GenericConverterParameterSet> parameters);

		/// <summary>
		/// This signature forces at least one parameter set: the first is required and the rest
		/// come in a params array.
		/// </summary>
		GenericConverter CreateConverter(GenericConverterParameterSet parameter, params GenericConverterParameterSet[] parameters);

		GenericConverterKind CreateAndRegister(String kind, ICollection<IGenericConverterTransformer> transformers, ICollection<IGenericConverterFunction> universalFunctions);

		Boolean TryGetKind(string kind, out GenericConverterKind converterKind);

		GenericConverterKind Direct { get; }
	}
}
