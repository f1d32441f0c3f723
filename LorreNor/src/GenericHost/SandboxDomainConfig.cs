/*
 * Read-only, serializable record of one sandbox's key and environment address, plus the address
 * and environment address of its domain, the domain settings and the packages it requires. The
 * constructor stores each argument as given and does no null checks.
 */
using System;
using System.Diagnostics;

namespace LorreNor.GenericHost
{
    [Serializable]
    [DebuggerDisplay("SandboxKey: {SandboxKey}, DomainAddress: {DomainAddress}")]
    internal class SandboxDomainConfig
    {
        private readonly string sandboxKey;
        private readonly string sandboxEnviAddress;
        private readonly string domainAddress;
        private readonly string domainEnviAddress;
        private readonly DomainSettings domainSettings;
        private readonly string[] requiredPackages;

        public SandboxDomainConfig(string sandboxKey, string sandboxEnviAddress, string domainAddress, string domainEnviAddress, DomainSettings domainSettings, string[] requiredPackages)
        {
            this.sandboxKey = sandboxKey;
            this.sandboxEnviAddress = sandboxEnviAddress;
            this.domainAddress = domainAddress;
            this.domainEnviAddress = domainEnviAddress;
            this.domainSettings = domainSettings;
            this.requiredPackages = requiredPackages;
        }

        public string SandboxKey => sandboxKey;
        /// <summary>
        /// Read through domainSettings on every call, so a null DomainSettings makes this throw
        /// NullReferenceException.
        /// </summary>
        public string DomainName => domainSettings.DomainName;
        public string SandboxEnviAddress => sandboxEnviAddress;

        public string DomainAddress => domainAddress;

        public string DomainEnviAddress => domainEnviAddress;

        public DomainSettings DomainSettings => domainSettings;
        /// <summary>
        /// Returns the stored array itself, not a copy, so a caller can change its elements for
        /// every holder of this config.
        /// </summary>
        public string[] RequiredPackages => requiredPackages;
    }
}
