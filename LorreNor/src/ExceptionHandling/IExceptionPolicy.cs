/*
 * Handles an exception under the default policy or a named one and returns Boolean. The third form
 * also yields an exception to throw through out.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace LorreNor.ExceptionHandling
{
	public interface IExceptionPolicy
	{
		Boolean HandleException(Exception exceptionToHandle);

		Boolean HandleException(Exception exceptionToHandle, String policyName);

		Boolean HandleException(Exception exceptionToHandle, String policyName, out Exception exceptionToThrow);

	}
}
