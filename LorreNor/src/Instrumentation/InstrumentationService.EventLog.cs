using System;
using System.Diagnostics;

namespace LorreNor.Instrumentation
{
	internal sealed partial class InstrumentationService
	{
		/// <summary>
		/// Opens the system event log of the LorreNor event source when the source is registered on the machine;
		/// otherwise (or where there is no event log) entries go to the trace output.
		/// </summary>
		void InitializeEventLogSource()
		{
			try
			{
				if (EventLog.SourceExists(DefaultEventSources.LorreNor)) eventLog = new EventLog { Source = DefaultEventSources.LorreNor };
			}
			catch (Exception)
			{
				eventLog = null;
			}
		}
	}
}
