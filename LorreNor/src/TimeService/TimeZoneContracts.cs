using System;

namespace LorreNor.TimeService
{
	/// <summary>Time zones of objects, by named providers.</summary>
	public interface ITimeZoneCreatorService
	{
		TObjectType GetTimeZone<TObjectType>(string providerName, string objectId, DateTime referenceDate) where TObjectType : ObjectTimeZone;
		TObjectType GetTimeZone<TObjectType>(string providerName, string objectId) where TObjectType : ObjectTimeZone;
		void RegisterProvider(string providerName, ITimeZoneCreatorProvider provider);
	}

	/// <summary>Provider of object time zones (untyped registration side).</summary>
	public interface ITimeZoneCreatorProvider
	{
	}

	/// <summary>Provider of time zones of one kind of object.</summary>
	public interface ITimeZoneCreatorProvider<TObjectType> : ITimeZoneCreatorProvider where TObjectType : ObjectTimeZone
	{
		TObjectType GetTimeZone(string objectId, DateTime referenceDate);
		TObjectType GetTimeZone(string objectId);
	}
}

namespace LorreNor.Instrumentation
{
	/// <summary>Message levels of productivity profiling entries.</summary>
	public static class ProductivityInstrumentation
	{
		public const int Error = 1;
		public const int Warning = 2;
		public const int ProcessProductivity = 3;
	}
}

namespace LorreNor.DistributedTasks
{
	/// <summary>A policy applied when a distributed task is executed.</summary>
	public interface IDistributedTaskPolicy : LorreNor.Shared.IPolicy
	{
	}
}
