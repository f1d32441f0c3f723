using System;

namespace LorreNor.TimeService
{
	/// <summary>The host's clock: UTC, system (service zone) and local computer time.</summary>
	public interface ITimeService
	{
		DateTime StartServiceUtcTime { get; }
		DateTime StartServiceSystemTime { get; }
		DateTime StartServiceLocalComputerTime { get; }
		DateTime GetUtcTime();
		DateTime GetSystemTime();
		DateTime GetLocalComputerTime();
		DateTimeOffset GetLocalTime(TimeZone zone);
		DateTime GetUserTime();
	}
}
