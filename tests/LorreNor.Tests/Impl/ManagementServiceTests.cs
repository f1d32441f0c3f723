/*
 * Each test makes a ManagementService with NullInstrumentation. Values are turned into an XML
 * context with TryMadeContext and read back with TryParseContext. Commands are registered by name
 * and run with TryExecuteCommand, which hands the parsed input to the command and returns the
 * command's output as a new context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using LorreNor.Management;
using Xunit;

namespace LorreNor.Tests.Impl
{
	// Management: a host command is registered and run by name; its typed parameters travel in an XML context.
	public class ManagementServiceTests
	{
		[Fact]
		public void Registered_command_runs_with_typed_context_values()
		{
			var service = new ManagementService(new NullInstrumentation());
			// The "add" command reads a and b as ints and writes their sum under "sum".
			service.RegisterCommand(new PreparedDelegatedCommand("add", (input, output) =>
			{
				var a = (int)input.First(p => p.Key == "a").Value;
				var b = (int)input.First(p => p.Key == "b").Value;
				output.Add(new KeyValuePair<string, object>("sum", a + b));
				return true;
			}));
			var context = new XElement("Context");
			Exception error;
			// 2 and 40 go into the context as ints.
			Assert.True(service.TryMadeContext(new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>("a", 2), new KeyValuePair<string, object>("b", 40) }, context, out error));

			XElement outContext;
			Assert.True(service.TryExecuteCommand("add", context, out outContext));

			var result = new List<KeyValuePair<string, object>>();
			Assert.True(service.TryParseContext(outContext, result, out error));
			// 2 + 40 = 42. The boxed value equals 42 only if it is an int, so the type survives
			// the XML round trip.
			Assert.Equal(42, result.Single(p => p.Key == "sum").Value);
		}

		[Fact]
		public void Unknown_command_is_refused_and_names_are_unique()
		{
			var service = new ManagementService(new NullInstrumentation());
			Func<List<KeyValuePair<string, object>>, List<KeyValuePair<string, object>>, bool> noop = (i, o) => true;
			Assert.True(service.TryRegisterCommand(new PreparedDelegatedCommand("ping", noop)));
			// A second command with the same name is not registered.
			Assert.False(service.TryRegisterCommand(new PreparedDelegatedCommand("ping", noop)));
			XElement outContext;
			// An unknown name throws rather than returning false.
			Assert.ThrowsAny<KeyNotFoundException>(() => service.TryExecuteCommand("missing", new XElement("Context"), out outContext));
		}

		[Fact]
		public void Empty_numeric_list_comes_back_empty()
		{
			var service = new ManagementService(new NullInstrumentation());
			var context = new XElement("Context");
			Exception error;
			// An empty List<int> comes back as an empty List<int>, not as null or as another type.
			Assert.True(service.TryMadeContext(new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>("ids", new List<int>()) }, context, out error));
			var result = new List<KeyValuePair<string, object>>();
			Assert.True(service.TryParseContext(context, result, out error), error?.ToString());
			Assert.Empty((List<int>)result.Single(p => p.Key == "ids").Value);
		}
	}
}
