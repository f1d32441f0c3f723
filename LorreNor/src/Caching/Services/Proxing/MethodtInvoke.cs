/*
 * Describes one call on a contract: the contract type, the method and a read-only copy of the
 * arguments. MethodCallCache compares that argument copy to find an earlier result, and turns it
 * back into an array to make the call.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;

namespace LorreNor.Caching.Services.Proxing
{
    [Serializable]
    public sealed class MethodtInvoke
    {
        public MethodtInvoke(Type contractType, MethodBase contractMethod, IEnumerable<object> methodParams)
        {
            if(contractType == null)
                throw new ArgumentNullException("type");

            if(contractMethod == null)
                throw new ArgumentNullException("contractMethod");

            if(methodParams == null)
                throw new ArgumentNullException("methodParams");

            ContractType = contractType;
            ContractMethod = contractMethod;
            MethodParams = new ReadOnlyCollection<object>(methodParams.ToList());
        }

        public Type ContractType { get; private set; }

        public MethodBase ContractMethod { get; private set; }

        public ReadOnlyCollection<object> MethodParams { get; private set; }
    }
}
