/*
 * The state of handling one exception. It holds the exception, its time stamp, the handling
 * history, a service provider and an optional profiling entry. It keeps the results that handlers
 * register and that are later queried by type, and flags for handled, aborted and wrapped.
 */
using System;
using System.Collections.Generic;
using LorreNor.Instrumentation;

namespace LorreNor.ExceptionHandling
{
	public interface IExceptionHandlingContext
	{
		Boolean ValidateResult<TResult>() where TResult : IExceptionHandlingResult;

		/// <summary>
		/// This variant also applies a condition to the result of type TResult.
		/// </summary>
		Boolean ValidateResult<TResult>(Func<TResult, Boolean> condition) where TResult : IExceptionHandlingResult;

		Boolean TryRegisterResult(IExceptionHandlingResult result);

		Boolean TryGetResult(Type resultType, out IExceptionHandlingResult result);

		IExceptionHandlingHistory History { get; }

		Boolean Contains<TResult>();
		
		Boolean TryGetResult<TResult>(out TResult result) where TResult : IExceptionHandlingResult;
		
		String EventName { get; set; }
		
		String UserFriendlyMessage { get; set; }
		
		/// <summary>
		/// The settable wrap exception sits alongside the read-only IsWrapped flag.
		/// </summary>
		Exception WrapExceptionInstance { get; set; }
		
		IServiceProvider ServiceProvider { get; }

		Exception ExceptionInstance { get; }

		DateTime TimeStamp { get; }

		Boolean IsAborted { get; }

		Boolean IsHandled { get; }

		Boolean IsWrapped { get; }

		IProfilingEntry ProfilingEntry { get; }

		Boolean MarkHandled();

		/// <summary>
		/// inducedException defaults to null, so an abort can be marked without naming a cause.
		/// </summary>
		void MarkAborted(Exception inducedException = null);

		ICollection<IExceptionHandlingResult> Results { get; }

	}
}
