/*
 * Defines the marker base for attributes on a profiling unit's members, and the event attribute
 * that records a category, a type and an optional description for one method. Static helpers read
 * these values from a possibly null attribute and fall back to defaults. A method without the
 * attribute is therefore treated as Debug, Unclassified and without a description.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Diagnostics;
using System.Security.Permissions;

namespace Zenmeza.Diagnostics {
    public class ProfilingUnitElementAttribute : System.Attribute {
    }

    /// <summary>
    /// Inherited = false means an override of an attributed method does not pick up the attribute.
    /// </summary>
    [AttributeUsageAttribute(AttributeTargets.Method, Inherited = false)]
    public sealed class ProfilingEventAttribute : ProfilingUnitElementAttribute {
        private readonly ProfilingEventCategory eventCategory;
        private readonly ProfilingEventType eventType;

        public ProfilingEventAttribute(ProfilingEventCategory eventCategory = ProfilingEventCategory.Debug) {
            // Enum.IsDefined accepts only named values, so a combination such as Trace |
            // Monitoring (3) is rejected even though the enum is marked Flags; the same holds for
            // event types.
            if (!Enum.IsDefined(typeof(ProfilingEventCategory), eventCategory)) {
                throw new InvalidEnumArgumentException("eventCategory", (int)eventCategory, typeof(ProfilingEventCategory));
            }

            // eventType keeps its default of 0, which is Unclassified.
            this.eventCategory = eventCategory;
        }

        public ProfilingEventAttribute(ProfilingEventCategory eventCategory, ProfilingEventType eventType) {
            if (!Enum.IsDefined(typeof(ProfilingEventCategory), eventCategory)) {
                throw new InvalidEnumArgumentException("eventCategory", (int)eventCategory, typeof(ProfilingEventCategory));
            }
            if (!Enum.IsDefined(typeof(ProfilingEventType), eventType)) {
                throw new InvalidEnumArgumentException("eventType", (int)eventType, typeof(ProfilingEventType));
            }

            this.eventCategory = eventCategory;
            this.eventType = eventType;
        }

        internal static string GetDescription(ProfilingEventAttribute profilingEventAttribute) {
            if (profilingEventAttribute == null) {
                return string.Empty;
            }
            if (string.IsNullOrEmpty(profilingEventAttribute.Description)) {
                return string.Empty;
            }
            return profilingEventAttribute.Description;
        }

        internal static ProfilingEventCategory GetEventCategory(ProfilingEventAttribute profilingEventAttribute) {
            if (profilingEventAttribute == null) {
                return ProfilingEventCategory.Debug;
            }

            return profilingEventAttribute.eventCategory;
        }

        internal static ProfilingEventType GetEventType(ProfilingEventAttribute profilingEventAttribute) {
            if (profilingEventAttribute == null) {
                return ProfilingEventType.Unclassified;
            }

            return profilingEventAttribute.eventType;
        }

        public ProfilingEventCategory EventCategory {
            get {
                return this.eventCategory;
            }
        }

        public ProfilingEventType EventType {
            get {
                return this.eventType;
            }
        }

        /// <summary>
        /// Description is a named property rather than a constructor argument. It may be null or
        /// empty, which GetDescription turns into an empty string.
        /// </summary>
        private string description;
        public string Description {
            get { return this.description; }
            set { this.description = value; }
        }

        internal bool Validate(out string message) {
            // Only length is checked: a missing description is valid, and up to 1024 characters
            // are allowed.
            if (!string.IsNullOrEmpty(Description) && Description.Length > 1024) {
                message = "В атрибуте [ProfilingEventAttribute] превышена максимальная длина свойства [Description] в 1024 символа.";
                return false;
            }

            message = null;
            return true;
        }
    }
}
