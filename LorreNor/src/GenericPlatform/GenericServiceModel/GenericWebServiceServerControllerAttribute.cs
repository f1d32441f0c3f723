/*
 * Catalog type attribute describing a service host controller by service name, version and
 * description, all fixed at construction. It also has settable Site and Network properties. The
 * shorter constructors delegate to the three-argument one.
 */
using LorreNor.Catalog;
using System;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
    /// <summary>
    /// This is an Service Host Controller
    /// </summary>
    public sealed class GenericWebServiceServerControllerAttribute : LogicalCatalogTypeAttribute
    {
        private readonly string serviceName;
        private readonly string version;
        private readonly string description;

        /// <summary>
        /// For example, GenericWebServiceServerController("Orders") gives ServiceName "Orders",
        /// Version "1.0" and an empty Description, not null.
        /// </summary>
        public GenericWebServiceServerControllerAttribute(string serviceName) : this(serviceName, "1.0", string.Empty)
        {
        }

        /// <summary>
        /// This overload keeps the version at "1.0" and passes the given description through
        /// unchanged.
        /// </summary>
        public GenericWebServiceServerControllerAttribute(string serviceName, string description) : this(serviceName, "1.0", description)
        {
        }

        public GenericWebServiceServerControllerAttribute(string serviceName, string version, string description)
        {
            this.serviceName = serviceName;
            this.version = version;
            this.description = description;
        }

        public string ServiceName
        {
            get { return this.serviceName; }
        }

        public string Description
        {
            get { return this.description; }
        }

        public string Version
        {
            get { return this.version; }
        }

        /// <summary>
        /// These properties are not set by any constructor, so they stay null unless the usage sets
        /// them as named arguments, for example Site = "...".
        /// </summary>
        public string Site { get; set; }
        public string Network { get; set; }
    }
}
