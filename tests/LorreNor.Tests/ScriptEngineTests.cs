/*
 * Runs MScript text end to end and checks how commands are bound. Run wires a ScriptEngineService
 * over a hub that holds only a null instrumentation service. It then parses the script against the
 * fake Sandbox, fills named parameters from name/value pairs and executes the tree. Remote calls
 * land in Sandbox, which answers with a string naming the call. Fake builds remoting proxies for
 * the catalog descriptors, so CollectCommands can fill a ScriptModuleContainer from plain classes
 * and the tests can see which overload wins. One test builds the command locator by reflection,
 * together with a Holders service, to show that a command run through a sandbox asks for its
 * container in the sandbox's scenario.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading;
using LorreNor.Catalog;
using LorreNor.Catalog.Units;
using LorreNor.GenericHost;
using LorreNor.GenericPlatform;
using LorreNor.GenericPlatform.Automation;
using LorreNor.Instrumentation;
using LorreNor.Shared;
using LorreNor.Tests.Impl;
using Xunit;

namespace LorreNor.Tests
{
	// The script engine (LorreNor GenericPlatform/Automation): an MScript text parsed by MScriptLanguage and run by MScriptHost,
	// whose modules (test, Trace, context, ...) call host commands through MScriptMethodInvoker.
	public class ScriptEngineTests
	{

		// The sandbox side of one run: remote calls are answered by the module/command they name.
		sealed class Sandbox : IScriptEngineSanboxService
		{
			/// <summary>
			/// Set by Run before the script is parsed, so the sandbox and the language share one
			/// engine.
			/// </summary>
			public ScriptEngineService EngineService { get; set; }
			public ScenarioContext Scenario { get { return null; } }
			public SandboxTemporaryEnvironment TemporaryEnvironment { get { return null; } }
			public bool IsDisposed { get { return false; } }
			/// <summary>
			/// Holds the last remote call as context:container.command, the same text that is
			/// returned to the script.
			/// </summary>
			public string Called;
			/// <summary>
			/// No test routes a subscript through the sandbox, so this path only throws.
			/// </summary>
			public InternalScriptExecutionResult RemoteExecute(string remoteContextName, InternalScriptLanguage language, string subscript, ScriptNamedParameters namedParameters, ScriptExecutionStack executionStack) { throw new NotSupportedException(); }
			public InternalScriptExecutionResult CallRemoteCommand(string remoteContextName, string commandContainerName, string commandName, ScriptNamedParameters namedParameters)
			{
				// For context.Server(test.Test) the parts are Server, test and Test, giving
				// "Server:test.Test". That text is pushed as the only stack value, so the script
				// sees it as the call's result.
				Called = remoteContextName + ":" + commandContainerName + "." + commandName;
				var stack = new ScriptExecutionStack();
				stack.Push(ScriptValueContainer.Create(Called, typeof(string)));
				return new InternalScriptExecutionResult(namedParameters, stack);
			}
			public ScriptCommandContainerInstance CreateScriptCommandContainerProxy(ScriptCommandsContainerMetadata commandsContainerMetadata) { throw new NotSupportedException(); }
		}

		/// <summary>
		/// Builds a fresh engine for each call, with no sandbox service and no command locator, so
		/// only local modules and this sandbox answer. args alternate name and value, so an odd
		/// count fails on args[i + 1]; for example ("name", "abc", "n", 3) sets name to abc and n
		/// to 3.
		/// </summary>
		static InternalScriptExecutionResult Run(string script, Sandbox sandbox, params object[] args)
		{
			var services = new Services();
			var instrumentation = new NullInstrumentation();
			services.Add<IInstrumentationService>(instrumentation);
			var hub = GenericServicesHub.Create(services);
			var engine = new ScriptEngineService(hub, null, new PerformTaskKeyGenerator(), new ScriptConfiguration("Local"), null, CancellationToken.None);
			sandbox.EngineService = engine;
			var language = new MScriptLanguage(engine);
			var tree = language.Parse(sandbox, script);
			var parameters = new InternalScriptExecutionParameters();
			for (int i = 0; i < args.Length; i += 2) parameters.SetNamedParameter((string)args[i], args[i + 1]);
			// The execution context is created from the parsed tree with the filled parameters
			// before Execute runs main.
			var context = tree.CreateExecutionContext(sandbox, null, parameters);
			return tree.Execute(sandbox, null, context);
		}

		[Fact]
		public void Script_calls_a_module_command_with_the_best_overload_and_returns_its_result()
		{
			// With n = 3, k is 6 and k + 1 is 7, which is the number that appears at the end of
			// the expected result.
			var result = Run("function main(name, n) { Trace.Write(name); var k = n * 2; return test.Test(name, k + 1); }",
				new Sandbox(), "name", "abc", "n", 3);
			object value;
			Assert.True(result.TryGetReturnValue(out value));
			// Test(string, int) ranks above Test(string, object).
			Assert.Equal("Result: abc====7", value);
		}

		[Fact]
		public void Server_sends_a_module_command_to_the_sandbox_and_returns_its_answer()
		{
			var sandbox = new Sandbox();
			// The command is passed as a reference, test.Test, not called; context.Server sends it
			// to the sandbox, whose answer becomes the return value.
			var result = Run("function main() { return context.Server(test.Test); }", sandbox);
			object value;
			Assert.True(result.TryGetReturnValue(out value));
			Assert.Equal("Server:test.Test", value);
		}

		[Fact]
		public void A_failing_script_returns_no_value()
		{
			object value;
			// unknown command of a local module, wrong argument count, unknown variable
			Assert.False(Run("function main() { return test.Nothing(1); }", new Sandbox()).TryGetReturnValue(out value));
			Assert.False(Run("function main() { return test.Test(1, 2, 3, 4); }", new Sandbox()).TryGetReturnValue(out value));
			// x is assigned without var, so the run fails and yields no return value.
			Assert.False(Run("function main() { x = 1; return x; }", new Sandbox()).TryGetReturnValue(out value));
		}

		[Fact]
		public void A_syntax_error_stops_parsing()
		{
			var ex = Assert.Throws<MScript.MScriptException>(() => Run("function main() { return 1 }", new Sandbox()));
			Assert.Contains("<dynamic>(1,28)", ex.Message);
		}

		/// <summary>
		/// Two containers, each with a single Pick, one taking string and one taking object, so
		/// overload choice has to look across containers.
		/// </summary>
		public sealed class StringCommands { [ScriptCommandHandler] public string Pick(string s) { return "string"; } }
		public sealed class ObjectCommands { [ScriptCommandHandler] public string Pick(object s) { return "object"; } }

		// Answers every call of an interface with the value given for its method name.
		internal sealed class Fake : RealProxy
		{
			readonly Func<string, object> answer;
			Fake(Type type, Func<string, object> answer) : base(type) { this.answer = answer; }
			/// <summary>
			/// The constructor is private; Of is the only way to get a proxy, already cast to the
			/// interface T.
			/// </summary>
			public static T Of<T>(Func<string, object> answer) { return (T)new Fake(typeof(T), answer).GetTransparentProxy(); }
			public override IMessage Invoke(IMessage msg)
			{
				var call = (IMethodCallMessage)msg;
				// The answer depends only on the method name: arguments are ignored and no out
				// arguments are returned. Property getters arrive under their get_ names, which
				// the test on unit names relies on.
				return new ReturnMessage(answer(call.MethodName), null, 0, call.LogicalCallContext, call);
			}
		}

		[Fact]
		public void The_best_overload_wins_across_the_containers_of_a_module()
		{
			var module = new ScriptModuleContainer("m", "Main");
			// Both container types are collected into the same module. Each unit descriptor
			// answers every call with an address that ends in that container's class name.
			foreach (var container in new[] { typeof(StringCommands), typeof(ObjectCommands) })
				ScriptCommandsContainerMetadata.CollectCommands(
					Fake.Of<IUnitDescriptor>(m => new CatalogAddress(CatalogAddressSchemas.PluginCatalog, "Main", container.Name)),
					Fake.Of<IHandlerContainerDescriptor>(m => container), module, Fake.Of<IItemFactory>(m => null));
			ScriptCommandMetadata selected;
			BindContext context;
			// Given the single argument "x", the string overload is expected to be chosen over the
			// object one.
			Assert.True(module.TryGetCommand("Pick", new object[] { "x" }, out selected, out context));
			Assert.Equal(typeof(StringCommands), selected.ContainerMetadata.ContainerType);
		}

		[Fact]
		public void A_collected_container_knows_the_catalog_and_the_domain_of_its_unit()
		{
			var commands = ScriptCommandsContainerMetadata.CollectCommands(
				Fake.Of<IUnitDescriptor>(m => new CatalogAddress(CatalogAddressSchemas.PluginCatalog, "Main", "Reports")),
				Fake.Of<IHandlerContainerDescriptor>(m => typeof(StringCommands)), new ScriptModuleContainer("m", "Main"), Fake.Of<IItemFactory>(m => null));
			// The catalog name comes from the second segment of the unit address, Main, and the
			// domain name from the third, Reports.
			Assert.Equal("Main", commands[0].ContainerMetadata.ContainerUnitCatalogName);
			Assert.Equal("Reports", commands[0].ContainerMetadata.ContainerUnitDomainName);
		}

		// Records the scenario a command container is asked for in, and creates none.
		sealed class Holders : IGenericPlatformEnviHolderSandboxPluginService
		{
			public ScenarioContext Scenario;
			/// <summary>
			/// Records the scenario and reports failure with a null result, so no holder ever
			/// exists and the command run is expected to end in an InvalidOperationException.
			/// </summary>
			public bool TryCreateEnviHolder(GenericPlatformEnviHolderFactory factory, out GenericPlatformPerformResult result) { Scenario = factory.Scenario; result = null; return false; }
			public bool TryPerformCommand(long taskKey, GenericPlatformPerformCommand command, out GenericPlatformPerformResult result) { throw new NotSupportedException(); }
			public bool TryDisposeEnviHolder(long taskKey, out GenericPlatformPerformResult result) { throw new NotSupportedException(); }
		}

		[Fact]
		public void A_command_run_through_a_sandbox_gets_its_container_in_the_sandbox_scenario()
		{
			var module = new ScriptModuleContainer("m", "Main");
			// UnitName is answered with Reports, and every other member with the catalog address.
			ScriptCommandsContainerMetadata.CollectCommands(Fake.Of<IUnitDescriptor>(m => m == "get_UnitName" ? "Reports" : (object)new CatalogAddress(CatalogAddressSchemas.PluginCatalog, "Main", "Reports")),
				Fake.Of<IHandlerContainerDescriptor>(m => typeof(StringCommands)), module, Fake.Of<IItemFactory>(m => null));
			// The constructor is skipped, and the two private fields are set by reflection so that
			// the locator reports itself initialized and knows only module m.
			var locator = (ScriptCommandLocatorService)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(ScriptCommandLocatorService));
			var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
			typeof(ScriptCommandLocatorService).GetField("isInitialized", flags).SetValue(locator, true);
			typeof(ScriptCommandLocatorService).GetField("modules", flags).SetValue(locator, new Dictionary<string, ScriptModuleContainer> { { "m", module } });
			var services = new Services();
			services.Add<IInstrumentationService>(new NullInstrumentation());
			var holders = new Holders();
			// Every service asked of this fake sandbox service is the Holders instance.
			var engine = new ScriptEngineService(GenericServicesHub.Create(services), Fake.Of<ISandboxService>(m => holders), new PerformTaskKeyGenerator(), new ScriptConfiguration("Local"), locator, CancellationToken.None);
			var scenario = new ScenarioContext("call");
			var domain = new SandboxDomainConfig("s", null, (string)new CatalogAddress(CatalogAddressSchemas.PluginCatalog, "Main", "Reports"), null, null, null);
			var sandbox = engine.CreateSanboxService(new SandboxTemporaryEnvironment(scenario, domain, null, null, null));
			var parameters = sandbox.CreaExecutionParameters();
			parameters.SetNamedParameter("s", "x");
			Assert.Throws<InvalidOperationException>(() => sandbox.ExecuteCommand("m", "Pick", parameters));
			// The very scenario instance the temporary environment was built with is expected to
			// reach the holder factory.
			Assert.Same(scenario, holders.Scenario);
		}

		[Fact]
		public void A_null_named_parameter_does_not_stop_the_run()
		{
			object value;
			// The extra named parameter note has a null value and is not used by the script; the
			// run is still expected to return a value.
			Assert.True(Run("function main() { return test.Test(\"a\", 1); }", new Sandbox(), "note", null).TryGetReturnValue(out value));
			Assert.Equal("Result: a====1", value);
		}

		[Fact]
		public void A_changed_string_parameter_is_reported_as_a_change()
		{
			var before = new ScriptNamedParameters();
			before.SetValue("name", "old");
			var after = new ScriptNamedParameters();
			after.SetValue("name", "new");
			string value;
			// GetChanges is called on the earlier parameters with the later ones, and it reports
			// name with its new value.
			Assert.True(before.GetChanges(after).TryGetValue("name", out value));
			Assert.Equal("new", value);
		}
	}
}
