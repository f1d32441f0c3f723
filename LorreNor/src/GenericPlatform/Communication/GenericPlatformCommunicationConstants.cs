/*
 * Holds the marker names used as keys in communication marker arrays, each written out as a
 * literal starting with "GS.", so changing the prefix constant does not change them; the protected
 * constructor lets the class serve only as a base.
 */
namespace LorreNor.GenericPlatform.Communication
{
    using LorreNor.CorLib.Bundle;

    public abstract class GenericPlatformCommunicationConstants : CoreCommunicationConstants
    {
        public const string GenericPlatformMarkerNamePrefix = "GS.";
        public const string CallerDomainMarkerName = "GS.CallerDomain";
        public const string ContractTypeMarkerName = "GS.ContractType";
        public const string ServiceCatalogMarkerName = "GS.ServiceCatalog";
        public const string ServiceDomainMarkerName = "GS.ServiceDomain";
        public const string ServiceGroupMarkerName = "GS.ServiceGroup";
        public const string ServicePathMarkerName = "GS.ServicePath";

        protected GenericPlatformCommunicationConstants() { }
    }
}
