/*
 * Exposes the application host's service collection across AppDomains by reference and forwards
 * each lookup unchanged. The generic methods accept only IPublishedService contracts, while the
 * Type-based ones take any type.
 */
using System;
using System.Runtime.Remoting.Lifetime;
using LorreNor.Shared;

namespace LorreNor.GenericHost
{
    internal class PublishedServices : MarshalByRefObject, IPublishedServices, ITypedPublishedServices
    {
        public PublishedServices(IServiceCollection services)
        {
            this.services = services;
        }

        /// <summary>
        /// A zero initial lease time gives the remoting lease no expiry, so this wrapper stays
        /// reachable while the host runs.
        /// </summary>
        public override Object InitializeLifetimeService()
        {
            ILease lease = (ILease)base.InitializeLifetimeService();

            if (lease != null && lease.CurrentState == LeaseState.Initial)
            {
                lease.InitialLeaseTime = TimeSpan.Zero;
            }

            return lease;
        }

        private readonly IServiceCollection services;

        #region IPublishedServices

        public Boolean TryGetService<TContract>(out TContract service) where TContract : IPublishedService
        {
            return this.services.TryGet<TContract>(out service);
        }
        public TContract GetService<TContract>() where TContract : IPublishedService
        {
            return this.services.Get<TContract>();
        }
        public Object GetService(Type serviceType)
        {
            return this.services.Get(serviceType);
        }

        public Boolean TryGetService(Type serviceType, out Object service)
        {
            return this.services.TryGet(serviceType, out service);
        }

        #endregion
    }
}
