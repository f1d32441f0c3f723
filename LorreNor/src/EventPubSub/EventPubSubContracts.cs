using System;

namespace LorreNor.EventPubSub
{
	/// <summary>Sets how the service creates a subscriber registered by type.</summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class EventSubscriberRegistrationTypeAttribute : Attribute
	{
		public EventSubscriberRegistrationTypeAttribute(EventSubscriberRegistrationType registrationType) { RegistrationType = registrationType; }
		public EventSubscriberRegistrationType RegistrationType { get; private set; }
	}

	/// <summary>Error of the publish/subscribe service.</summary>
	[Serializable]
	public class EventPubSubException : Exception
	{
		public EventPubSubException(string message) : base(message) { }
		public EventPubSubException(string message, Exception innerException) : base(message, innerException) { }
		protected EventPubSubException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
	}
}

namespace LorreNor.EventPubSub
{
	/// <summary>Marks a subscriber that the service holds by a weak reference (only for subscriber instances).</summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class WeakReferenceProviderAttribute : Attribute
	{
	}
}

namespace LorreNor.Instrumentation
{
	/// <summary>Message levels of exception profiling entries.</summary>
	public static class Category
	{
		public const int ExceptionMessage = 1;
	}
}
