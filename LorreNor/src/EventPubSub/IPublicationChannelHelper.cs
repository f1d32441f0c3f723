/*
 * Builds the attribute dictionary for an event and hands it to the channel's own
 * PublishEvent(IDictionary) overload, returning the EventMessage that call produces. Every
 * overload copies otherAttributes, adds Name and CreateTime, and at most one extra key:
 * ReplacementKey, Scope or RelevanceInterval. The caller's dictionary is not changed. Only the
 * Scope overload adds its own rule: before any copying, it rejects global scopes on a channel
 * registered with local scope.
 */
namespace LorreNor.EventPubSub
{
    using System;
    using System.Collections.Generic;

    public static class IPublicationChannelHelper
    {
        public static EventMessage PublishEvent(this IPublicationChannel channel, string name, DateTime createTime, IDictionary<string, object> otherAttributes)
        {
            if (channel == null) throw new ArgumentNullException("channel", "channel is null.");
            // A null otherAttributes makes this constructor throw ArgumentNullException. Add below
            // throws ArgumentException if the copy already holds a Name or CreateTime key, so
            // callers must not supply those keys themselves.
            var attrs = new Dictionary<string, object>(otherAttributes);
            attrs.Add("Name", name);
            attrs.Add("CreateTime", createTime);

            return channel.PublishEvent(attrs);
        }

        public static EventMessage PublishEvent(this IPublicationChannel channel, string name, DateTime createTime, Guid replacementKey, IDictionary<string, object> otherAttributes)
        {
            if (channel == null) throw new ArgumentNullException("channel", "channel is null.");
            var attrs = new Dictionary<string, object>(otherAttributes);
            attrs.Add("Name", name);
            attrs.Add("CreateTime", createTime);
            // The Guid is stored as its default string form (hex digit groups separated by
            // hyphens), not as a Guid value.
            attrs.Add("ReplacementKey", replacementKey.ToString());

            return channel.PublishEvent(attrs);
        }

        public static EventMessage PublishEvent(this IPublicationChannel channel, string name, DateTime createTime, EventScope scope, IDictionary<string, object> otherAttributes)
        {
            if (channel == null) throw new ArgumentNullException("channel", "channel is null.");
            // A channel registered with local scope may not publish GlobalNonTransitive or GlobalTransitive events.
            // All other combinations are allowed.
            if ((scope == EventScope.GlobalNonTransitive || scope == EventScope.GlobalTransitive) && channel.Scope == EventScope.Local)
                throw new ArgumentException(string.Format("Publisher with id {{{0}}} is registered with local scope can't publish global messages!", channel.PubID.ToString()), "scope");

            // Unlike ReplacementKey and RelevanceInterval, the scope is stored as the enum value
            // itself rather than as a string.
            var attrs = new Dictionary<string, object>(otherAttributes);
            attrs.Add("Name", name);
            attrs.Add("CreateTime", createTime);
            attrs.Add("Scope", scope);

            return channel.PublishEvent(attrs);
        }

        public static EventMessage PublishEvent(this IPublicationChannel channel, string name, DateTime createTime, TimeSpan relevanceInterval, IDictionary<string, object> otherAttributes)
        {
            if (channel == null) throw new ArgumentNullException("channel", "channel is null.");
            var attrs = new Dictionary<string, object>(otherAttributes);
            attrs.Add("Name", name);
            attrs.Add("CreateTime", createTime);
            // TimeSpan.ToString uses the constant format, so an interval of 90 minutes is stored
            // as the string 01:30:00.
            attrs.Add("RelevanceInterval", relevanceInterval.ToString());

            return channel.PublishEvent(attrs);
        }
    }
}
