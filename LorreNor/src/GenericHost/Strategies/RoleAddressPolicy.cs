/*
 * A policy that holds a role catalog address as a string and is registered at most once per policy
 * container. AddPolicy adds it, TryGetPolicy reads it back, and GetCatalogAddress parses the
 * stored string into a CatalogAddress on every call.
 */
using System;
using LorreNor.Catalog;
using LorreNor.Shared;

namespace LorreNor.GenericHost.Strategies
{
    using System.Diagnostics;

    [Serializable]
    [DebuggerDisplay("RoleAddressPolicy={this.catalogAddress}")]
    internal sealed class RoleAddressPolicy : IPolicy
    {
        private readonly string catalogAddress;

        public RoleAddressPolicy(string catalogAddress)
        {
            this.catalogAddress = catalogAddress;
        }

        public static void AddPolicy(IPolicyContainer policyContainer, string roleAddress)
        {
            var policy = new RoleAddressPolicy(roleAddress);

            // Создать политику и получить списки
            var policyList = policyContainer.Acquire<RoleAddressPolicy>();
            // Any RoleAddressPolicy already in the container makes registration throw, so a second
            // AddPolicy on the same container fails.
            if (policyList.Count > 0)
                throw new InvalidOperationException("Данная политика уже зарегистрирована");

            policyList.Add(typeof(RoleAddressPolicy), policy);
        }

        public static bool TryGetPolicy(IPolicyContainer policyContainer, out RoleAddressPolicy policy)
        {
            IPolicyList<RoleAddressPolicy> policyList;
            if (!policyContainer.TryGet(out policyList))
            {
                policy = null;
                return false;
            }

            // Zero entries and several entries both count as not found, giving false with a null
            // policy.
            if (policyList.Count != 1)
            {
                policy = null;
                return false;
            }

            policy = policyList.Get(typeof(RoleAddressPolicy));

            return policy != null;
        }

        public CatalogAddress GetCatalogAddress()
        {
            // Parse errors surface here, when the address is read, not when the policy is added.
            return CatalogAddress.Parse(catalogAddress, false);
        }
    }
}
