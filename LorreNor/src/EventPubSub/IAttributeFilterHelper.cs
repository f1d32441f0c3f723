/*
 * Extension test of an event message against attribute filters: a null filter set matches, an
 * empty one does not.
 */
using System.Collections.Generic;
using System.Linq;

namespace LorreNor.EventPubSub
{
    using AttributeFilter;

    static class IAttributeFilterHelper
    {
        public static bool EventMessageMatchAny(this EventMessage eventMessage, IEnumerable<IAttributeFilter> filters)
        {
            return filters == null || filters.Any(
                filter => filter.Invoke(eventMessage)
                );
        }
    }
}
