/*
 * Mutable settings for a server-side report generator factory; beside the client sections it adds
 * an engine-settings section, all typed from the server XAML configuration.
 */
using System;

namespace LorreNor.ReportGenerator
{
    public interface IReportGeneratorServerFactoryConfiguration
    {
        String Name { get; set; }
        String Description { get; set; }

        ServerFactory.XamlConfiguration.SupportedAction SupportedAction { get; set; }
        ServerFactory.XamlConfiguration.RequestChannel RequestChannel { get; set; }
        ServerFactory.XamlConfiguration.DataChannel DataChannel { get; set; }
        ServerFactory.XamlConfiguration.EngineSettings EngineSettings { get; set; }
        ServerFactory.XamlConfiguration.PersistentStorage PersistentStorage { get; set; }
    }
}
