/*
 * A handler result that is configured from an XML element string and carries a handled flag and a
 * user message.
 */
using System;

namespace LorreNor.ExceptionHandling
{
	public interface IExceptionHandlingResult
	{
		void ApplyConfig(String xmlElement);

		Boolean IsRegistered { get; }

		Boolean IsHandled { get; set; }

		String UserMessage { get; set; }

	}
}
