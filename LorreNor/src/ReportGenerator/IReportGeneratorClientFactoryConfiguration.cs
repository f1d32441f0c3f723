/*
 * Mutable settings for a client-side report generator factory: a name and description plus
 * supported-action, request-channel, data-channel and persistent-storage sections typed from the
 * client XAML configuration.
 */
using System;

namespace LorreNor.ReportGenerator
{
    public interface IReportGeneratorClientFactoryConfiguration
    {
        String Name { get; set; }
        String Description { get; set; }

        ClientFactory.XamlConfiguration.SupportedAction SupportedAction { get; set; }
        ClientFactory.XamlConfiguration.RequestChannel RequestChannel { get; set; }
        ClientFactory.XamlConfiguration.DataChannel DataChannel { get; set; }
        ClientFactory.XamlConfiguration.PersistentStorage PersistentStorage { get; set; }
    }
}
