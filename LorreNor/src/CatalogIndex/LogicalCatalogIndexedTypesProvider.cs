/*
 * Supplies one fixed list of types for any role name. GetTypes ignores roleName and returns one
 * shared static array of eleven types: web service channel and provider types, trigger types, and
 * the lifetime monitoring publishing interface and class.
 */
using System;

using static LorreNor.Catalog.Providers.TypeProvider;
using LorreNor.GenericPlatform.GenericServiceModel;
using LorreNor.GenericPlatform.Automation;
using LorreNor.Instrumentation;
using static LorreNor.Instrumentation.StatisticCountersService;

namespace LorreNor.CatalogIndex
{
    public sealed class LogicalCatalogIndexedTypesProvider : ILogicalCatalogIndexedTypesProvider
    {
        #region Implementation of ILogicalCatalogIndexedTypesProvider

        public System.Type[] GetTypes(string roleName)
        {
            // Every call returns the same array instance, including calls with a null or unknown
            // role name, so an element replaced by one caller is seen by all later calls.
            return AllRoles;
        }

        #endregion

        #region static fields

        /// <summary>
        /// Built once, when the class is first used.
        /// </summary>
        private static readonly System.Type[] AllRoles = new[] { 
            typeof(IGenericWebServiceChannelContract), 
            typeof(GenericWebServiceServerChannelImplementation), 
            typeof(GenericWebServiceClientProvider), 
            typeof(GenericWebProxyServerProvider), 
            typeof(GenericWebSiteServerProvider),
            typeof(GenericUcServiceServerProvider),
            typeof(PropertyTrigger), 
            typeof(EventInfoTrigger), 
            typeof(AbstractPublishingValueTypeTrigger),
            typeof(ILifetimeMonitoringPublishingService),
            typeof(LifetimeMonitoringPublishingService)
        };
        #endregion
    }
}
