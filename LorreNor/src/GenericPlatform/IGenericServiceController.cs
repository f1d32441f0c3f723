/*
 * Resolves an instance for a call, then finalizes it with an exception it may replace.
 */
using System;

namespace LorreNor.GenericPlatform
{
	internal interface IGenericServiceController
	{
		bool TryResolve(GenericServiceCallContext callContext, out object instance, out Exception exception);
		void Finalize(GenericServiceCallContext callContext, object instance, ref Exception exception);
	}
}
