/*
 * Caches the results of one contract method for one target object. Each distinct argument list
 * gets a GUID string key in argsKeys, and the result is stored in the cache context under that
 * key. A later call with equal arguments reuses the key and returns the stored MethodInvokeResult
 * if the context still holds it. On a miss, reflection calls the implementing method of the
 * target's type, and the result is cached with its ref and out values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Security.Permissions;
using System.Diagnostics.Contracts;
using System.Globalization;

namespace LorreNor.Caching.Services.Proxing
{
    internal class MethodCallCache
    {
        private readonly ICacheContext cache;
        private readonly MethodBase methodInfo;
        private readonly object sourceObject;

        private readonly Dictionary<MethodArgumentContainer, string> argsKeys = new Dictionary<MethodArgumentContainer, string>();

        public MethodCallCache(ICacheContext cache, MethodBase methodInfo, object sourceObject)
        {
            this.cache = cache;
            this.methodInfo = methodInfo;
            this.sourceObject = sourceObject;
        }

        internal MethodInvokeResult Invoke(MethodtInvoke invokeInfo)
        {
            Contract.Assert(invokeInfo != null);

            MethodArgumentContainer argsContainer = new MethodArgumentContainer(invokeInfo.MethodParams);

            MethodInvokeResult returnValue;
            string key;
            bool knownArgs;
            // Only the dictionary access is locked; the method call and the cache write run
            // outside it. Equal calls on several threads may therefore each call the method.
            lock(argsKeys)
                knownArgs = argsKeys.TryGetValue(argsContainer, out key);
            if(knownArgs)
            {
                // A known key can still miss when the context no longer holds the entry. The same
                // key is then reused for the new result.
                if(cache.TryGet(key, out returnValue))
                    return returnValue;
            }
            else
            {
                key = Guid.NewGuid().ToString();
            }

            returnValue = InvokeContractMethod(sourceObject, invokeInfo);

            cache.Add(key, returnValue);

            lock(argsKeys)
                argsKeys[argsContainer] = key;
            return returnValue;
        }

        protected MethodInvokeResult InvokeContractMethod(object serviceInstance, MethodtInvoke contractInvokeInfo)
        {
            MethodInfo mi = GetServiceMethodInfo(serviceInstance.GetType(), contractInvokeInfo);

            // Reflection writes ref and out values back into this array, which is why the array is
            // read after the call. For example, for (int a, out string b), outArgs holds only
            // callParams[1].
            object[] callParams = contractInvokeInfo.MethodParams.ToArray();
            object returnValue = mi.Invoke(serviceInstance, callParams);

            List<object> outArgs = new List<object>();
            
            ParameterInfo[] methodParams = mi.GetParameters();
            for(int i = 0; i < methodParams.Length; i++)
            {
                if(methodParams[i].ParameterType.IsByRef)
                    outArgs.Add(callParams[i]);
            }

            return new MethodInvokeResult(returnValue, outArgs.ToArray());
        }

        private static MethodInfo GetServiceMethodInfo(Type serviceType, MethodtInvoke contractInvokeInfo)
        {
            MethodBase contractMethod = contractInvokeInfo.ContractMethod;
            Type contractType = contractMethod.DeclaringType;

            InterfaceMapping map = serviceType.GetInterfaceMap(contractType);

            

            // Interface maps list generic methods by their open definitions. The closed contract
            // method is therefore looked up by its definition, and the target is closed with the
            // same type arguments.
            if(contractMethod.IsGenericMethod)
            {
                int mi = Array.IndexOf(map.InterfaceMethods, ((MethodInfo)contractMethod).GetGenericMethodDefinition());

                if(mi == -1)
                {
                    throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture, "Невозможно вызвать операцию сервиса. Метод \"{0}\" контракта \"{1}\" не реализован.", contractMethod.Name, contractInvokeInfo.ContractType.FullName));
                }

                return map.TargetMethods[mi].MakeGenericMethod(contractMethod.GetGenericArguments());
            }

            int serviceMethodIndex = Array.IndexOf<MethodBase>(map.InterfaceMethods, contractMethod);
            if(serviceMethodIndex == -1)
            {
                Exception error = new InvalidOperationException(string.Format(CultureInfo.CurrentCulture, "Невозможно вызвать операцию сервиса. Метод \"{0}\" контракта \"{1}\" не реализован.", contractMethod.Name, contractInvokeInfo.ContractType.FullName));

                throw error;
            }
            return map.TargetMethods[serviceMethodIndex];
        }
    }
}
