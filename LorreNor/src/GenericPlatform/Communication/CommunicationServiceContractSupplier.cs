/*
 * Routes each call on a service contract either to a local intercepted supplier or through the
 * internal communication service, then returns the result. Remote calls are wrapped in a
 * call-stack marker scope when markers were supplied. After a remote call, ref and out values from
 * the reply are copied back into the caller's argument array. SafeInvoke is a pass-through to
 * InternalInvoke, and all state is fixed at construction.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using LorreNor.Shared;

namespace LorreNor.GenericPlatform.Communication
{
    internal sealed class CommunicationServiceContractSupplier : IServiceContractSupplier
    {
        public CommunicationServiceContractSupplier(IInternalCommunicationService internalCommunicationService, Boolean useInRemote, Type contractType, InvokeContext context, KeyValuePair<string, string>[] markers, InterceptedServiceContractSupplier serviceContractSupplier, ServiceProxyInfo serviceProxy)
        {
            this.internalCommunicationService = internalCommunicationService;
            this.useInRemote = useInRemote;
            this.contractType = contractType;
            this.context = context;
            this.markers = markers;
            this.serviceContractSupplier = serviceContractSupplier;
            this.serviceProxy = serviceProxy;
        }

        private readonly Type contractType;
        private readonly InvokeContext context;
        private readonly KeyValuePair<string, string>[] markers;
        private readonly InterceptedServiceContractSupplier serviceContractSupplier;
        private readonly ServiceProxyInfo serviceProxy;
        private readonly IInternalCommunicationService internalCommunicationService;
        private readonly Boolean useInRemote;

        public Object InternalInvoke(MethodInfo methodInfo, Object[]parameters)
        {
            // The local path is taken only when a local supplier was passed in and the method, or
            // an inherited declaration of it, carries LocalMethodAttribute. Without a local
            // supplier, a marked method still goes remote.
            var useLocal = this.serviceContractSupplier != null && methodInfo.IsDefined(typeof(LocalMethodAttribute), true);
            if (useLocal)
            {
                return this.serviceContractSupplier.InternalInvoke(methodInfo, parameters);
            }

            var smInvoke = new ServiceMethodInvokeInfo(this.useInRemote, this.contractType, methodInfo, parameters);

            ServiceMethodInvokeResultInfo resultInfo;

            // With no markers the call is made directly. Otherwise the marker scope is disposed by
            // the using block after Invoke returns or throws, so the markers apply only to this
            // one call.
            if (this.markers == null || this.markers.Length<1)
            {
                resultInfo = this.internalCommunicationService.Invoke(this.serviceProxy, smInvoke, this.context);
            }
            else
            {
                using (new CallStackMarkers(new MarkerCollection(this.markers)))
                {
                    resultInfo = this.internalCommunicationService.Invoke(this.serviceProxy, smInvoke, this.context);
                }
            }

            var outArguments = resultInfo.GetOutArgumentList();
            var formalParameters = methodInfo.GetParameters();

            // i walks every argument, and j advances only on by-ref parameters, so the out list
            // must be ordered as the by-ref parameters appear. For (int a, ref string b, out int
            // c), outArguments[0] goes to parameters[1] and outArguments[1] to parameters[2].
            // formalParameters is indexed by the argument count, so both arrays must be the same
            // length.
            for (Int32 i = 0, j = 0; i < parameters.Length; i++)
            {
                if (formalParameters[i].ParameterType.IsByRef)
                {
                    parameters[i] = outArguments[j++];
                }
            }

            var retValue = resultInfo.GetReturnValue();
            return retValue;
        }

        #region IServiceContractSupplier implementation

        public Type ContractType
        {
            get { return this.contractType; }
        }

        public Object SafeInvoke(MethodInfo methodInfo, Object[]parameters)
        {
            return this.InternalInvoke(methodInfo, parameters);
        }

        public Boolean CanCastTo(Type fromType, Object o)
        {
            // The object argument is ignored; only the contract type decides whether a cast to
            // fromType is allowed.
            return fromType.IsAssignableFrom(this.contractType);
        }

        #endregion
    }
}
