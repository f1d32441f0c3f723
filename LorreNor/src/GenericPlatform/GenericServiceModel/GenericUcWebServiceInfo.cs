/*
 * Describes a web service entry that adds a domain name, a discoverability flag and site and
 * network lists to the base service info, and carries them through .NET serialization. The public
 * constructor turns comma-separated site and network strings into lists. The private serialization
 * constructor reads back the four values that GetObjectData writes, under the same keys.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Security;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
    [Serializable]
    [DebuggerDisplay("{DomainName + \".\" + ServiceName} (Sites: {string.Join(\",\",Sites)}; Networks:{string.Join(\",\",Networks)})")]
    internal class GenericUcWebServiceInfo : GenericWebServiceInfo
    {
        public GenericUcWebServiceInfo(string serviceName, string serviceAddressPart, string description, string authorizationContext, string domainName, string version, bool isDiscoverable, string site, string network) : base(serviceName, version, serviceAddressPart, description, authorizationContext)
        {
            DomainName = domainName;
            IsDiscoverable = isDiscoverable;
            // A null string gives an empty list. Otherwise RemoveEmptyEntries drops only
            // zero-length pieces before trimming, so "a,,b" gives "a","b" but "a, ,b" gives
            // "a","","b".
            IEnumerable<string> sites = site == null ? 
                Enumerable.Empty<string>() : 
                site.Split(new[] {','}, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim());
            Sites = new List<string>(sites);
            // Networks are parsed by the same rules as sites.
            IEnumerable<string> networks = network == null ? 
                Enumerable.Empty<string>() : 
                network.Split(new[] {','}, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim());
            Networks = new List<string>(networks);
        }

        public string DomainName { get; }

        public bool IsDiscoverable { get; }

        public override IList<string> Sites { get; }

        public override IList<string> Networks { get; }

        private GenericUcWebServiceInfo(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            DomainName = info.GetString("domainName");
            IsDiscoverable = info.GetBoolean("isDiscoverable");
            // These keys and types must match those written in GetObjectData, or deserialization
            // fails.
            Sites = (List<string>)info.GetValue("sites", typeof(List<string>));
            Networks = (List<string>)info.GetValue("networks", typeof(List<string>));
        }

        [SecurityCritical]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("domainName", DomainName);
            info.AddValue("isDiscoverable", IsDiscoverable);
            // ToList stores a List<string>, matching the cast in the deserializing constructor.
            info.AddValue("sites", Sites.ToList(), typeof(List<string>));
            info.AddValue("networks", Networks.ToList(), typeof(List<string>));
        }
    }
}
