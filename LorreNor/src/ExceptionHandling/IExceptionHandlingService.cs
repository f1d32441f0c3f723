/*
 * Creates handling histories and handling contexts, then handles the exception of a context under
 * the named policies. The history is a separate argument, so one history can be passed to several
 * contexts.
 */
using System;
using LorreNor.Instrumentation;

namespace LorreNor.ExceptionHandling
{
	public interface IExceptionHandlingService
	{
		IExceptionHandlingHistory CreateHandlingHistory();

		IExceptionHandlingContext CreateHandlingContext(Exception exceptionToHandle, IServiceProvider serviceProvider, IExceptionHandlingHistory history, String eventName);
		
		/// <summary>
		/// This overload adds a profiling entry, which the other overload leaves out.
		/// </summary>
		IExceptionHandlingContext CreateHandlingContext(Exception exceptionToHandle, IServiceProvider serviceProvider, IExceptionHandlingHistory history, String eventName, IProfilingEntry profilingEntry);

		void HandleException(IExceptionHandlingContext context, String policyNames);

	}

}
