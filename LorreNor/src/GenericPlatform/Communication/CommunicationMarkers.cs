/*
 * Builds the key/value marker arrays that tag a communication with its contract type and, when a
 * service address parses into a host-style form, with the catalog, domain, group and path taken
 * from that address. Both overloads copy the shared ConstantMarkers prefix into a new array and
 * append after it, so each caller gets its own array and the shared one is never handed out.
 */
namespace LorreNor.GenericPlatform.Communication
{
    using System;
    using System.Collections.Generic;
    using LorreNor.Catalog;
    using LorreNor.Shared;

    internal static class CommunicationMarkers
    {
        /// <summary>
        /// Shared prefix that heads every result; only copies of it leave this class, so its
        /// contents stay as initialised.
        /// </summary>
        private static readonly KeyValuePair<string, string>[] ConstantMarkers = MarkerCollection.ZeroLengthMarkerArray;
        private static readonly int ConstantMarkersLength = ConstantMarkers.Length;

        public static KeyValuePair<string, string>[] GetMarkers(Type contractType)
        {
            const int markersCount = 1;

            // One slot past the prefix holds the contract-type marker; contractType must not be
            // null, since its FullName is read.
            int length = ConstantMarkersLength + markersCount;
            var markers = new KeyValuePair<string, string>[length];
            int offset = ConstantMarkersLength;
            Array.Copy(ConstantMarkers, markers, offset);
            markers[offset] = new KeyValuePair<string, string>(GenericPlatformCommunicationConstants.ContractTypeMarkerName, contractType.FullName);

            return markers;
        }

        public static KeyValuePair<string, string>[] GetMarkers(Type contractType, string serviceAddress)
        {
            // Five slots cover the most this method can write: contract type, catalog, domain,
            // group and path.
            const int extraMarkersCount = 5;
            int length = ConstantMarkersLength + extraMarkersCount;
            var markers = new KeyValuePair<string, string>[length];
            int offset = ConstantMarkersLength;
            Array.Copy(ConstantMarkers, markers, offset);
            markers[offset++] = new KeyValuePair<string, string>(GenericPlatformCommunicationConstants.ContractTypeMarkerName, contractType.FullName);

            if (!string.IsNullOrWhiteSpace(serviceAddress))
            {
                var accessories = CatalogAddressAccessories.Parse(serviceAddress, CatalogAddressSegmentType.Scheme);

                if (accessories.Success)
                {
                    // Only these three leading segment types produce service markers; any other
                    // type, a failed parse or a blank address leaves just the prefix and the
                    // contract type.
                    switch (accessories.FirstSegmentType)
                    {
                    case CatalogAddressSegmentType.HostName:
                    case CatalogAddressSegmentType.HostLocalName:
                    case CatalogAddressSegmentType.ProviderH2A:
                        {
                            string catalogName = accessories.CatalogName;
                            // Once the switch matches, the catalog marker is always written, with
                            // a placeholder when the address gives no catalog name, while domain,
                            // group and path are written only when present.
                            if (string.IsNullOrWhiteSpace(catalogName)) catalogName = "<undefined>";
                            markers[offset++] = new KeyValuePair<string, string>(GenericPlatformCommunicationConstants.ServiceCatalogMarkerName, catalogName);

                            string domainSegment = accessories.DomainSegment;
                            if (!string.IsNullOrWhiteSpace(domainSegment)) markers[offset++] = new KeyValuePair<string, string>(GenericPlatformCommunicationConstants.ServiceDomainMarkerName, domainSegment);

                            string groupSegment = accessories.GroupSegment;
                            if (!string.IsNullOrWhiteSpace(groupSegment)) markers[offset++] = new KeyValuePair<string, string>(GenericPlatformCommunicationConstants.ServiceGroupMarkerName, groupSegment);

                            string itemSegment = accessories.ItemSegment;
                            if (!string.IsNullOrWhiteSpace(itemSegment)) markers[offset++] = new KeyValuePair<string, string>(GenericPlatformCommunicationConstants.ServicePathMarkerName, itemSegment);
                        }

                        break;
                    }
                }
            }

            // Trims unused reserved slots, e.g. an address with a catalog and a domain but no
            // group or path moves offset to prefix+3 of prefix+5, so the array is cut to prefix+3.
            if (offset < length) Array.Resize(ref markers, offset);
            return markers;
        }
    }
}
