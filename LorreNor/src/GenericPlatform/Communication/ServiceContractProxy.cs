/*
 * Acts as a remoting proxy that stands in for a service contract type. Calls on the transparent
 * proxy arrive at Invoke, which answers members declared on object locally and forwards every
 * other call to the supplier. The reported type name and cast checks also come from the supplier.
 */
namespace LorreNor.GenericPlatform.Communication
{
    using System;
    using System.Runtime.Remoting;
    using System.Runtime.Remoting.Messaging;
    using System.Runtime.Remoting.Proxies;
    using System.Reflection;
    using LorreNor.Catalog;
    using LorreNor.CorLib.Bundle;
    using LorreNor.Shared;

    internal sealed class ServiceContractProxy : RealProxy, IRemotingTypeInfo
    {
        private readonly IServiceContractSupplier supplier;

        /// <summary>
        /// Cached so Invoke can pick out GetType calls by reference comparison.
        /// </summary>
        private static readonly MethodInfo GetTypeMethodInfo = typeof(object).GetMethod("GetType", BindingFlags.Instance|BindingFlags.Public);

        public ServiceContractProxy(IServiceContractSupplier supplier)
            : base(supplier.ContractType)
        {
            if (supplier == null) throw new ArgumentNullException("supplier");

            this.supplier = supplier;
        }

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage message = (IMethodCallMessage)msg;
            var method = (MethodInfo)message.MethodBase;

            if (method.DeclaringType == typeof(object))
            {
                if (GetTypeMethodInfo == method)
                {
                    // GetType reports the supplier's contract type rather than the proxy's own
                    // type.
                    return new ReturnMessage(supplier.ContractType, null, 0, message.LogicalCallContext, message);
                }

                // Other object members such as ToString or Equals run against this proxy instance.
                object result = method.Invoke(this, message.Args);
                return new ReturnMessage(result, message.Args, message.ArgCount, message.LogicalCallContext, message);
            }
            else
            {
                // Arguments go to the supplier in a fresh array, and that same array is returned
                // as the out arguments, so values the supplier writes into it reach by-ref
                // parameters.
                object[] args = new object[message.ArgCount];
                Array.Copy(message.Args, args, message.ArgCount);
                object result = SafeInvoke(method, args);
                return new ReturnMessage(result, args, args.Length, message.LogicalCallContext, message);
            }
        }

        private object SafeInvoke(MethodInfo methodInfo, object[] parameters)
        {
            return supplier.SafeInvoke(methodInfo, parameters);
        }

        public string TypeName
        {
            get
            {
                return supplier.ContractType.FullName;
            }

            // Assigning a type name has no effect; the name always follows the supplier's contract
            // type.
            set
            {
            }
        }

        public bool CanCastTo(Type fromType, object o)
        {
            return supplier.CanCastTo(fromType, o);
        }
    }
}
