/*
 * Holds what one method call produced: its return value, which may be null, and a read-only copy
 * of its ref and out values in parameter order. This object is what the call cache stores and the
 * proxy unpacks.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace LorreNor.Caching.Services.Proxing
{
    [Serializable]
    public sealed class MethodInvokeResult
    {
        public MethodInvokeResult(object returnValue, IEnumerable<object> outArgumentList)
        {
            if(outArgumentList == null)
                throw new ArgumentNullException("outArgumentList");

            ReturnValue = returnValue;
            OutArgumentList = new ReadOnlyCollection<object>(outArgumentList.ToList());
        }

        public object ReturnValue { get; private set; }

        public ReadOnlyCollection<object> OutArgumentList { get; private set; }
    }
}
