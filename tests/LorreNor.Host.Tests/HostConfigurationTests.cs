/*
 * Reads the shipped LorreNor.Host.exe.config from the Host folder beside the test output, using
 * the platform's own section classes. It checks the single host: its name and host configuration
 * file, the three built-in engine chains in order, and the events tied to those chains.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using LorreNor.GenericHost;
using LorreNor.GenericHost.Configuration;
using LorreNor.Shared;
using Xunit;

namespace LorreNor.Host.Tests
{
    /// <summary>The host program's shipped configuration, read through the platform's own section classes.</summary>
    public class HostConfigurationTests
    {
        static HostsConfigurationSection ShippedHosts()
        {
            var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Host", "LorreNor.Host.exe.config");
            // Mapping the file reads it as an exe configuration without making it the test
            // process's own configuration.
            var configuration = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = file }, ConfigurationUserLevel.None);
            return configuration.Sections.OfType<HostsConfigurationSection>().Single();
        }

        [Fact]
        public void Shipped_config_gives_one_host_with_the_three_engine_chains_and_their_events()
        {
            // Single fails if the section declares more or fewer than one host.
            var host = ShippedHosts().HostSettings.Cast<HostItemSettings>().Single();
            Assert.Equal("Main", host.Name);
            Assert.Equal("Main.config", host.HostConfiguration);

            var chains = host.StrategyGroup.GetChains();
            Assert.Equal(new[] { HostEngineSetup.BuildInChains.BuildUpChain, HostEngineSetup.BuildInChains.InitializeChain, HostEngineSetup.BuildInChains.ActivateChain },
                chains.Select(c => c.ChainName).ToArray());
            Assert.All(chains, c => Assert.NotEmpty(c.Strategies));
            // The first chain, build-up, must include the management strategy, matched by
            // type-name prefix so the assembly part of InstanceType may vary.
            Assert.Contains(chains[0].Strategies, s => s.InstanceType.StartsWith("LorreNor.Management.ManagementStrategy,"));

            var events = host.StrategyGroup.GetEvents();
            Assert.Equal(6, events.Length);
            // Each event names one of the three chains; of them, TearDown is expected to run
            // Backward.
            Assert.All(events, e => Assert.Contains(chains, c => c.ChainName == e.ChainName));
            Assert.Equal(ApplyDirection.Backward, events.Single(e => e.Name == "ApplicationHost.TearDown").Direction);
        }
    }
}
