/*
 * One key's history entry, holding a count and the last event time, updated by register or reset.
 */
using System;

namespace LorreNor.ExceptionHandling
{
	public interface IExceptionHandlingHistoryItem
	{
		DateTime LastEventTime { get; }
		
		Int32 Count { get; }

		Int32 RegisterEvent(DateTime eventTime);

		Int32 ResetCounter(DateTime eventTime);
	}
}
