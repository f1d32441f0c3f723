/*
 * Mutable value type holding one subscriber's creation mode, filter, scope and quarantine state.
 * Because it is a struct, changes made through a copy do not reach the stored value.
 */
using System;
using LorreNor.AttributeFilter;

namespace LorreNor.EventPubSub
{
    internal struct SubscriberInfo
    {
        public SubscriberCreateMode CreateMode;
        public IAttributeFilter Filter;
        public bool IsInstantiated;
        public TimeSpan QuarantineInterval;
        public int ExceptionCountSinceLastQuarantine;
        public EventScope SubscriberScope;
        // This field is changed only through SendToQuarantine/RemoveFromQuarantine methods.
        private DateTime timeSentToQuarantine;

        public enum SubscriberCreateMode
        {
            Instance,
            OnDemand,
            PerCall
        }

        public bool GetIsInQuarantine(DateTime timeOfCheck)
        {
            // Quarantine lasts while the send time plus the interval is later than the check time.
            // With a five-minute interval, a check four minutes after sending is in quarantine,
            // and one at exactly five minutes is not.
            return timeSentToQuarantine + QuarantineInterval > timeOfCheck;
        }

        public void SendToQuarantine(DateTime timeSentToQuarantine)
        {
            this.timeSentToQuarantine = timeSentToQuarantine;
            ExceptionCountSinceLastQuarantine = 0;
        }

        public void RemoveFromQuarantine()
        {
            // DateTime.MinValue places the end of quarantine far in the past, so later checks
            // return false.
            timeSentToQuarantine = DateTime.MinValue;
        }

        public SubscriberInfo(SubscriberCreateMode subCreateMode, IAttributeFilter filter,
                              TimeSpan quarantineInterval, EventScope subscriberScope)
        {
            Filter = filter;
            CreateMode = subCreateMode;
            IsInstantiated = false;
            QuarantineInterval = quarantineInterval;
            ExceptionCountSinceLastQuarantine = 0;
            timeSentToQuarantine = DateTime.MinValue;
            SubscriberScope = subscriberScope;
        }
    }
}
