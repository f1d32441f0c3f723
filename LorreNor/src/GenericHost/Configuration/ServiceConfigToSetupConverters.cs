/*
 * Copies the name, on-demand flag, instance type name and register-as type name from a
 * ServiceItemSettings into a new ServiceSetup, and throws ArgumentNullException for null settings;
 * no value is checked or transformed on the way.
 */
namespace LorreNor.GenericHost.Configuration
{
    using System;

    public static class ServiceConfigToSetupConverters
    {
        /// <summary>
        /// Конвертор ServiceItemSettings -> ServiceSetup
        /// </summary>
        public static ServiceSetup ConvertServiceItemSettings(ServiceItemSettings settings)
        {
            if (settings == null)
                throw new ArgumentNullException("settings");

            var setup = new ServiceSetup
                {
                    Name = settings.Name,
                    AddOnDemand = settings.AddOnDemand,
                    InstanceTypeName = settings.InstanceTypeName,
                    RegisterAsTypeName = settings.RegisterAsTypeName
                };

            return setup;
        }
    }
}
