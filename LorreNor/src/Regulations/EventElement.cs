using System;
using System.Collections.Generic;

namespace LorreNor.Regulations
{
    /// <summary>
    /// Описывает метаданные события.
    /// </summary>
    [Serializable]
    public sealed class EventElement : RegulationElement
    {
        /// <summary>
        /// Возвращает работы, входящие в событие.
        /// </summary>
        public IEnumerable<ActivityElement> InActivities
        {
            // Activities ending here have ToEventId equal to this event's Id. OutActivities
            // matches FromEventId the same way.
            get { return GetTypedChilds<ActivityElement>(ScanScope.InParent, a => a.ToEventId == Id); }
        }

        /// <summary>
        /// Возвращает работы, выходящие из события.
        /// </summary>
        public IEnumerable<ActivityElement> OutActivities
        {
            get { return GetTypedChilds<ActivityElement>(ScanScope.InParent, a => a.FromEventId == Id); }
        }
    }
}
