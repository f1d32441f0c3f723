using System;

namespace LorreNor.RecordProviderInfrastructure
{
	/// <summary>What a record provider base type is for (a mask of purposes).</summary>
	[Flags]
	public enum RecordProviderTargetMask { None = 0, Read = 1, Write = 2, Search = 4 }
}
