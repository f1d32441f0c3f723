/*
 * Checks three parts of the generic platform with xunit facts. DomainBasedDataUnitsEngine is built
 * from DataUnitsMetadata that point at a DataUnits type. It registers each attributed provider
 * method in the wrapped DataUnitsEngine and returns the methods it rejects through an out list, so
 * the tests read both those errors and what Resolve then finds. A
 * GenericPlatformPerformTaskExecutor whose Initialize throws is run through a task factory, so the
 * exception can be seen in the decoded result. A nested worker type of ManualEngine, reached by
 * reflection, is timed over two calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LorreNor.Catalog;
using LorreNor.CompositeEnvironment;
using LorreNor.GenericHost;
using LorreNor.GenericPlatform;
using LorreNor.GenericPlatform.Entities;
using LorreNor.Instrumentation;
using LorreNor.Shared;
using Xunit;

namespace LorreNor.Tests
{
	// What the platform strategy loads for the logical host: the data units of the catalog's DataUnits types (DomainBasedDataUnitsEngine).
	public class PlatformTests
	{
		/// <summary>
		/// The provider keys are what the first test resolves and finds among the errors.
		/// Platform.Length has the bool-returning shape with an out result and an out exception.
		/// Platform.Broken returns its int directly and is the one expected to be rejected with an
		/// ArgumentException.
		/// </summary>
		public sealed class Units : DataUnits
		{
			[DataUnitsProvider("Platform.Length")]
			bool TryGetLength(DataUnitsEnvironment environment, string parameter, out int result, out Exception exception) { result = parameter.Length; exception = null; return true; }

			[DataUnitsProvider("Platform.Broken")]
			int GetBroken(DataUnitsEnvironment environment, string parameter) { return 0; }
		}

		/// <summary>
		/// Ties the Units type to a domain address and a container address; the container address
		/// extends the domain address with the DataUnits and Units segments.
		/// </summary>
		sealed class Metadata : DataUnitsMetadata
		{
			public override string Name => "Units";
			public override CatalogAddress DataUnitsDomainAddress => new CatalogAddress(CatalogAddressSchemas.PluginCatalog, "RoleCatalog", "Platform");
			public override CatalogAddress DataUnitsContainerAddress => new CatalogAddress(CatalogAddressSchemas.PluginCatalog, "RoleCatalog", "Platform", "DataUnits", "Units");
			public override Type GetUnitType() => typeof(Units);
		}

		[Fact]
		public void A_provider_of_the_right_signature_is_registered_and_a_wrong_one_comes_back_as_an_error()
		{
			var hub = GenericServicesHub.Create(new Services());
			// Construction does not throw for the broken provider: rejected providers come back
			// through errors, while valid ones are registered in the DataUnitsEngine passed in.
			var engine = new DomainBasedDataUnitsEngine(new DataUnitsEngine(), hub, new DataUnitsMetadata[] { new Metadata() }, out IList<IDataUnitProviderInstance> errors);

			var error = Assert.Single(errors);
			Assert.Equal("Platform.Broken", error.DataUnitToken.Key);
			Assert.IsType<ArgumentException>(error.Error);
			// Resolve is asked for the token with string as parameter type and int as result type,
			// which matches TryGetLength's parameter and its out result.
			var context = (DataUnitProviderInstanceContext)engine.DataUnitsEngine.Resolve(new DataUnitToken("Platform.Length"), typeof(string), typeof(int));
			Assert.True(context.IsValid);
			// Registering an already known key is expected to return the very token instance held
			// by the resolved context, so the check compares by reference.
			Assert.Same(engine.DataUnitsEngine.RegiterDataUnitToken("Platform.Length"), context.DataUnitToken);
		}

		/// <summary>
		/// The provider is protected and declared on the base class, so registration has to find
		/// non-public inherited methods of the unit type DerivedUnits.
		/// </summary>
		public class BaseUnits : DataUnits
		{
			[DataUnitsProvider("Platform.Inherited")]
			protected bool TryGetLength(DataUnitsEnvironment environment, string parameter, out int result, out Exception exception) { result = parameter.Length; exception = null; return true; }
		}

		public sealed class DerivedUnits : BaseUnits { }

		sealed class DerivedMetadata : DataUnitsMetadata
		{
			public override string Name => "DerivedUnits";
			public override CatalogAddress DataUnitsDomainAddress => new CatalogAddress(CatalogAddressSchemas.PluginCatalog, "RoleCatalog", "Platform");
			public override CatalogAddress DataUnitsContainerAddress => new CatalogAddress(CatalogAddressSchemas.PluginCatalog, "RoleCatalog", "Platform", "DataUnits", "DerivedUnits");
			public override Type GetUnitType() => typeof(DerivedUnits);
		}

		[Fact]
		public void A_provider_declared_in_a_base_class_of_the_units_is_registered()
		{
			var engine = new DomainBasedDataUnitsEngine(new DataUnitsEngine(), GenericServicesHub.Create(new Services()), new DataUnitsMetadata[] { new DerivedMetadata() }, out IList<IDataUnitProviderInstance> errors);

			Assert.Empty(errors);
			Assert.True(((DataUnitProviderInstanceContext)engine.DataUnitsEngine.Resolve(new DataUnitToken("Platform.Inherited"), typeof(string), typeof(int))).IsValid);
		}

		sealed class FailingExecutor : GenericPlatformPerformTaskExecutor
		{
			public FailingExecutor() : base("Platform") { }
			/// <summary>
			/// Throws on every run, so the task can never get past initialization.
			/// </summary>
			protected override void Initialize(SandboxTemporaryEnvironment temporaryEnvironment, SandboxPublicServiceCollectionAdapter serviceCollection) { throw new InvalidOperationException("init"); }
		}

		[Fact]
		public void A_failed_initialize_is_reported_as_such_with_no_instrumentation_service()
		{
			var executor = new FailingExecutor();
			// The perform delegate reports success with no exception; the failure this test looks
			// for comes from Initialize, not from this delegate.
			var factory = executor.CreateTaskFactory<object>(new ScenarioContext("task"), 1, (IProfilingEntry p, SandboxTemporaryEnvironment t, SandboxPublicServiceCollectionAdapter s, object c, out Exception e) => { e = null; return true; }, null);
			var domain = new SandboxDomainConfig("s", null, (string)new CatalogAddress(CatalogAddressSchemas.PluginCatalog, "Main", "Platform"), null, null, null);
			var publicServices = EnvironmentFactory.CreateEnvironmentCore("task");
			// The last argument is an empty Services, so no instrumentation service is available
			// to the task.
			var environment = new SandboxTemporaryEnvironment(factory.Scenario, domain, null, publicServices, new Services());
			// Published as is: the task's child environment needs a parent that is an export locator.
			typeof(SandboxTemporaryEnvironment).GetField("publishedPublicServices", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(environment, publicServices);

			// The run is expected to decode into a result whose InitializeException carries the
			// message thrown by FailingExecutor.
			Assert.True(executor.TryDecodeResult(factory.RunTask(factory.CreateTask(environment)), out var result));
			Assert.Equal("init", result.InitializeException.Message);
		}

		[Fact]
		public void A_worker_method_times_each_call_on_its_own()
		{
			int calls = 0;
			// Only the first call sleeps for 200 ms and the second returns at once, so the two
			// timings show whether each call is measured separately.
			EngineWorkerMethodHandler handler = signals => { if (calls++ == 0) System.Threading.Thread.Sleep(200); return null; };
			var type = typeof(ManualEngine).GetNestedType("WorkerMethod", System.Reflection.BindingFlags.NonPublic);
			var method = Activator.CreateInstance(type, "Work", handler);
			var invoke = type.GetMethod("SafeInvoke");
			invoke.Invoke(method, new object[] { default(StatusSignals), null, null });
			invoke.Invoke(method, new object[] { default(StatusSignals), null, null });
			// Read against the 200 ms sleep, the thresholds treat the times as milliseconds. The
			// last time has to reflect only the quick second call, and the total of both calls
			// stays near the single sleep, below 400.
			Assert.True((long)type.GetProperty("LastExecutionTime").GetValue(method) < 150);
			Assert.True((long)type.GetProperty("TotalExecutionTime").GetValue(method) < 400);
		}
	}
}
