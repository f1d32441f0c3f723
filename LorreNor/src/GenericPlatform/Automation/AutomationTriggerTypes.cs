using System;

namespace LorreNor.GenericPlatform.Automation
{
    /// <summary>
    /// Marks a public method of a visitor trigger as one of its actions; TriggerProxy binds each marked method to the
    /// action delegate types (CollectAspectsAction, ConvertObjectAction, DecomposeAction) whose signature it fits.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false, AllowMultiple = false)]
    public sealed class TriggerActionAttribute : Attribute
    {
    }

    /// <summary>A message met while objects are processed (built into previews), in its technical and display forms.</summary>
    public sealed class ObjectProcessingEventInfo
    {
        public string TechnicalMessage { get; set; }
        public string Description { get; set; }
        public string DisplayName { get; set; }
        public string DisplayMessage { get; set; }
    }

    /// <summary>Keys of the aspects that triggers collect into an object overview.</summary>
    public static class ObjectAspectKey
    {
        public const string EventInfo = "EventInfo";
        public const string Description = "Description";
        public const string DisplayName = "DisplayName";
        public const string DisplayValue = "DisplayValue";
    }
}
