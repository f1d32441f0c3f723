/*
 * Looks up type factories for a contract type, and declares a six-value GroupAspect whose zero
 * value is Other.
 */
using System;
using System.Collections.Generic;

namespace LorreNor.Factory
{
	public enum GroupAspect
	{
		Other = 0,
		Core  = 1,
		Security = 2,
		Infra = 3,
		ProcessFlow = 4,
		Abs = 5
	}

	public interface IFactoryService
	{
		IEnumerable<TypeFactory> LookUpFactories(Type contractType);

	}
}
