/*
 * Holds a deployment role's name and its XML metadata element, linked to the system version they
 * belong to; all three are checked once in the constructor and cannot be changed from outside the
 * class.
 */
using System;
using System.Diagnostics;
using System.Xml.Linq;

namespace LorreNor.Catalog
{
    [Obsolete("Класс устарел.", true)]
	[DebuggerDisplay("Role:{Name}")]
    public sealed class DeploymentRoleMeta : MarshalByRefObject
    {
        public DeploymentRoleMeta(SystemVersionMeta systemVersion, string deploymentRoleName, XElement deploymentRoleMeta)
        {
            if (systemVersion == null) { throw new ArgumentNullException("systemVersion"); }
            // Names made only of whitespace are rejected as well, not just null or empty ones.
            if (string.IsNullOrWhiteSpace(deploymentRoleName)) { throw new ArgumentNullException("deploymentRoleName"); }
            if (deploymentRoleMeta == null) { throw new ArgumentNullException("deploymentRoleMeta"); }

            SystemVersion = systemVersion;
            Name = deploymentRoleName;
            Meta = deploymentRoleMeta;
        }

        public SystemVersionMeta SystemVersion { get; private set; }
        public string Name { get; private set; }
        public XElement Meta { get; private set; }
    }
}
