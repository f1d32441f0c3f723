/*
 * Tries to get a client dispatcher for a caller, reporting any failure through an out exception.
 */
using System;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	interface IGenericWebServiceClientDispatcherFactory
	{
		bool TryGetDispatcher(IGenericWebServiceCaller caller, out IGenericWebServiceClientDispatcher dispatcher, out Exception exception);
	}
}
