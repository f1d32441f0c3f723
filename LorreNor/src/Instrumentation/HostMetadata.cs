/*
 * Plain data shapes for host metadata, to be serialized: a version number, counter definitions
 * that pair a name with statistics metadata, and command definitions with a description and an
 * active flag.
 */
using Newtonsoft.Json;
using System;

namespace LorreNor.Instrumentation
{
	internal class HostMetadata
	{
		public CounterDefinition[] Counters { get; set; }

		public CommandDefinition[] Commands { get; set; }

		public long Version { get; set; }
	}

	internal class CounterDefinition
	{
		public string Name { get; set; }

		public StatisticsMetadata Metadata { get; set; }
	}

	internal class CommandDefinition
	{
		public string Name { get; set; }

		public string Description { get; set; }

		public bool IsActive { get; set; }
	}
}
