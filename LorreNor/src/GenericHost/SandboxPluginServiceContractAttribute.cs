/*
 * Class attribute that lists the service contract types a plugin publishes.
 * CollectPublishedContracts merges the types from every such attribute on the plugin's runtime
 * type into one list. SandboxPlugin turns that list into its contract set.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LorreNor.GenericHost
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    internal class SandboxPluginServiceContractAttribute : Attribute
    {

        public SandboxPluginServiceContractAttribute(params Type[] contractTypes)
        {
            this.contractTypes = contractTypes;
        }

        public Type[] ContractTypes => contractTypes;

        public static List<Type> CollectPublishedContracts(SandboxPlugin plugin)
        {
            var type = plugin.GetType();
            return CollectPublishedContracts(type);
        }

        private static List<Type> CollectPublishedContracts(Type type)
        {
           // Because the attribute is declared with Inherited = false, inherit: true still returns
           // only attributes placed directly on the runtime type, not on its base classes.
           var attributes = type.GetCustomAttributes(typeof (SandboxPluginServiceContractAttribute), true);
            var retVal = new List<Type>();
            foreach (var publisherService in attributes.OfType<SandboxPluginServiceContractAttribute>())
            {
                var t = publisherService.ContractTypes ;
                // An explicit null array passed to the params constructor is skipped. Duplicates
                // are kept here.
                if (t == null) continue;
                retVal.AddRange(t);
            }
            return retVal;
        }

        private readonly Type[] contractTypes;
    }
}
