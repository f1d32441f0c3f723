/*
 * Internal contract for a cleanup step that returns Boolean with a message through out, and
 * exposes a WorkTime.
 */
using System;

namespace LorreNor.Dal
{
	interface IDalCleanItem
	{
		TimeSpan WorkTime { get; }
		
		bool CleanItem(out String message);
	}
}
