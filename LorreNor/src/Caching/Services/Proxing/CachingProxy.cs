/*
 * Stands in for a contract interface through a remoting RealProxy and serves selected methods from
 * cache. The constructor builds one MethodCallCache per configured method, each over the cache
 * context named in its setup. Invoke sends calls to those methods through their cache and calls
 * every other method directly on the wrapped object. Results, including ref and out values, are
 * returned as ReturnMessage objects shaped for the original call.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Remoting;

namespace LorreNor.Caching.Services.Proxing
{
    /// <summary>
    /// Прокси кэширующий вызовы методов поставщика услуг.
    /// </summary>
    public class CachingProxy : RealProxy, IRemotingTypeInfo
    {
        private static readonly MethodInfo MethodGetType = typeof(object).GetMethod("GetType", BindingFlags.Public | BindingFlags.Instance);

        private readonly Type contractType;
        private readonly object proxiedObject;
        private readonly ICachingService cachingService;

        /// <summary>
        /// Keyed by the contract MethodBase that the remoting message carries. A method listed
        /// twice in the setups makes Add throw.
        /// </summary>
        private readonly Dictionary<MethodBase, MethodCallCache> methodsCallCaches = new Dictionary<MethodBase, MethodCallCache>();

        internal CachingProxy(Type contractType, object proxiedObject, IEnumerable<MethodCacheSetup> methodsToCache, ICachingService cachingService)
            : base(contractType)
        {
            if(contractType == null)
                throw new ArgumentNullException("contractType");

            if(proxiedObject == null)
                throw new ArgumentNullException("proxiedObject");

            if(methodsToCache == null)
                throw new ArgumentNullException("methodsToCache");

            this.contractType = contractType;
            this.proxiedObject = proxiedObject;
            this.cachingService = cachingService ?? throw new ArgumentNullException("cachingService");

            foreach(MethodCacheSetup cacheSetup in methodsToCache)
            {
                ICacheContext cache = cachingService.GetContext(cacheSetup.CachingContextName);
                MethodCallCache methodCache = new MethodCallCache(cache, cacheSetup.MethodInfo, proxiedObject);

                methodsCallCaches.Add(cacheSetup.MethodInfo, methodCache);
            }
        }

        /// <summary>
        /// <see cref="RealProxy.Invoke"/>
        /// </summary>
        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage methodCall = (IMethodCallMessage)msg;

            MethodCallCache callCach;
            if(!methodsCallCaches.TryGetValue(methodCall.MethodBase, out callCach))
            {              
                object methodReturn = methodCall.MethodBase.Invoke(proxiedObject, methodCall.Args);
                return new ReturnMessage(methodReturn, methodCall.Args, methodCall.ArgCount, methodCall.LogicalCallContext, methodCall);
            }

            MethodtInvoke invokeInfo = new MethodtInvoke(contractType, methodCall.MethodBase, methodCall.Args);
            MethodInvokeResult invokeResult = callCach.Invoke(invokeInfo);

            // Output slots follow the method's parameter positions, while OutArgumentList holds
            // only the by-ref values in order, and j walks that list. For example, for (int a, ref
            // int b, out string c), slot 0 stays null, slot 1 gets list item 0 and slot 2 gets
            // item 1.
            object[] outArgs = new object[methodCall.ArgCount];
            ParameterInfo[] methodParams = methodCall.MethodBase.GetParameters();
            for(int i = 0, j = 0; i < methodParams.Length; i++)
            {
                if(methodParams[i].ParameterType.IsByRef)
                    outArgs[i] = invokeResult.OutArgumentList[j++];
            }
            return new ReturnMessage(invokeResult.ReturnValue, outArgs, outArgs.Length, methodCall.LogicalCallContext, methodCall);
        }

        /// <summary>
        /// <see cref="IRemotingTypeInfo.CanCastTo"/>
        /// </summary>
        public bool CanCastTo(Type fromType, object o)
        {
            // The proxy can be cast to the contract type and to anything it derives from or
            // implements, such as a base interface or object.
            return fromType.IsAssignableFrom(contractType);
        }

        /// <summary>
        /// <see cref="IRemotingTypeInfo.TypeName"/>
        /// </summary>
        public string TypeName
        {
            get { return contractType.FullName; }
            set { }
        }
    }
}
