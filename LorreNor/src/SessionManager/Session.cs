/*
 * Groups one session's static and dynamic contexts, signal list and status, all publicly settable.
 */
using System.Collections.Generic;

namespace LorreNor.SessionManager
{
	public class Session
	{
		public StaticContext StaticContext { get; set; }
		public DynamicContext DynamicContext { get; set; }
		public IReadOnlyList<SessionSignal> Signals { get; set; }
		public SessionStatus Status { get; set; }
	}
}
