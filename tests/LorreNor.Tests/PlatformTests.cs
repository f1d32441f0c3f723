using System;
using System.Collections.Generic;
using System.Linq;
using LorreNor.Catalog;
using LorreNor.GenericPlatform;
using LorreNor.GenericPlatform.Entities;
using LorreNor.Shared;
using Xunit;

namespace LorreNor.Tests
{
	// What the platform strategy loads for the logical host: the data units of the catalog's DataUnits types (DomainBasedDataUnitsEngine).
	public class PlatformTests
	{
		public sealed class Units : DataUnits
		{
			[DataUnitsProvider("Platform.Length")]
			bool TryGetLength(DataUnitsEnvironment environment, string parameter, out int result, out Exception exception) { result = parameter.Length; exception = null; return true; }

			[DataUnitsProvider("Platform.Broken")]
			int GetBroken(DataUnitsEnvironment environment, string parameter) { return 0; }
		}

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
			var engine = new DomainBasedDataUnitsEngine(new DataUnitsEngine(), hub, new DataUnitsMetadata[] { new Metadata() }, out IList<IDataUnitProviderInstance> errors);

			var error = Assert.Single(errors);
			Assert.Equal("Platform.Broken", error.DataUnitToken.Key);
			Assert.IsType<ArgumentException>(error.Error);
			var context = (DataUnitProviderInstanceContext)engine.DataUnitsEngine.Resolve(new DataUnitToken("Platform.Length"), typeof(string), typeof(int));
			Assert.True(context.IsValid);
			Assert.Same(engine.DataUnitsEngine.RegiterDataUnitToken("Platform.Length"), context.DataUnitToken);
		}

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

		[Fact]
		public void A_worker_method_times_each_call_on_its_own()
		{
			int calls = 0;
			EngineWorkerMethodHandler handler = signals => { if (calls++ == 0) System.Threading.Thread.Sleep(200); return null; };
			var type = typeof(ManualEngine).GetNestedType("WorkerMethod", System.Reflection.BindingFlags.NonPublic);
			var method = Activator.CreateInstance(type, "Work", handler);
			var invoke = type.GetMethod("SafeInvoke");
			invoke.Invoke(method, new object[] { default(StatusSignals), null, null });
			invoke.Invoke(method, new object[] { default(StatusSignals), null, null });
			Assert.True((long)type.GetProperty("LastExecutionTime").GetValue(method) < 150);
			Assert.True((long)type.GetProperty("TotalExecutionTime").GetValue(method) < 400);
		}
	}
}
