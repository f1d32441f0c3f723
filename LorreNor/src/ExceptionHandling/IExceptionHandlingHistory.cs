/*
 * Exception event history kept per string key. Registering or resetting an event by key returns an
 * Int32.
 */
using System;

namespace LorreNor.ExceptionHandling
{
	public interface IExceptionHandlingHistory
	{
		Int32 RegisterEvent(String eventKey, DateTime eventTime);
		
		Int32 ResetCounter(String eventKey, DateTime eventTime); 

		IExceptionHandlingHistoryItem GetItem(String eventKey);

		IExceptionHandlingHistoryItem LastHistoricalItem { get; }

	}
}
