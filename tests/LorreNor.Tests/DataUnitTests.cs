using System;
using LorreNor.GenericPlatform.Entities;
using Xunit;

namespace LorreNor.Tests
{
	public class DataUnitTests
	{
		/// <summary>
		/// Test unit over an int parameter. A negative parameter gives a failed result with
		/// ArgumentOutOfRangeException; otherwise the result is "#" plus the value, so 7 gives
		/// "#7". Calls counts provider invocations.
		/// </summary>
		private sealed class CountingUnit : DataUnit<int, string>
		{
			public int Calls;
			public CountingUnit(DataUnitProviderMetadata<int, string> metadata, DataUnitParameter<int> parameter) : base(metadata, parameter) { }
			protected override DataUnitResult<int, string> InvokeProvider(DataUnitParameter<int> parameter, int version)
			{
				Calls++;
				int value = parameter.GetParameter();
				return new DataUnitResult<int, string>(value >= 0, value >= 0 ? null : new ArgumentOutOfRangeException(), version, "#" + value, value);
			}
		}

		[Fact]
		public void UnitKeepsItsResultUntilResetAndCountsVersions()
		{
			var token = new DataUnitToken("Pdf.PaperDocument");
			var metadata = new DataUnitProviderMetadata<int, string>(token, null);
			int parameter = 7;
			var unit = new CountingUnit(metadata, new DataUnitParameter<int>(() => parameter));

			// No result before the first read; reading UnitResult invokes the provider once.
			Assert.False(unit.HasResult);
			Assert.Equal("#7", unit.UnitResult.Result);
			// The cached result does not follow the parameter: "#7" stays and Calls stays 1 until
			// ResetResult.
			parameter = 8;
			Assert.Equal("#7", unit.UnitResult.Result);
			Assert.Equal(1, unit.Calls);
			Assert.Same(token, unit.DataUnitToken);

			unit.ResetResult();
			Assert.False(unit.HasResult);
			var refreshed = unit.UnitResult;
			Assert.Equal("#8", refreshed.Result);
			// Version 2 marks the second provider invocation, the first after the reset.
			Assert.Equal(2, refreshed.Version);

			parameter = -1;
			// RefreshResult invokes the provider without a prior ResetResult and returns the new
			// result.
			var failed = unit.RefreshResult();
			Assert.False(failed.SucceededExecution);
			Assert.IsType<ArgumentOutOfRangeException>(failed.Exception);
		}

		private sealed class Units : DataUnits
		{
			public static DataUnitProviderMetadata<int, string> Get(string key) { return GetProviderMetadata<int, string>(key); }
		}

		private sealed class Provider : IDataUnitProviderInstance<int, string>
		{
			public DataUnitToken DataUnitToken { get; } = new DataUnitToken("Tests.Registered");
			public Type ParameterType { get { return typeof(int); } }
			public Type ResultType { get { return typeof(string); } }
			public string ProviderDescription { get { return "counting"; } }
			public Exception Error { get; set; }
			public DataUnit<int, string> GetDataUnit(DataUnitProviderMetadata<int, string> metadata, DataUnitParameter<int> parameter) { return new CountingUnit(metadata, parameter); }
		}

		private sealed class Doc : Content
		{
			public readonly IReadOnlyValueContainer<DataUnitResult<string>> Registered, Missing;
			public Doc(int number)
			{
				Registered = RegisterDataUnitProperty("Registered", Units.Get("Tests.Registered"), () => number, "R", null);
				Missing = RegisterDataUnitProperty("Missing", Units.Get("Tests.Missing"), () => number, "M", null);
			}
		}

		[Fact]
		public void ContentPropertyCallsRegisteredProviderAndReportsMissingOne()
		{
			Assert.True(DataUnits.Engine.RegisterProviderInstance(new Provider(), out var none));
			Assert.Null(none);
			// A second instance with the same token is refused and hands back the provider already
			// registered.
			Assert.False(DataUnits.Engine.RegisterProviderInstance(new Provider(), out var conflict));
			Assert.Equal("counting", conflict.ProviderDescription);
			Assert.True(conflict.IsValid);

			var doc = new Doc(5);
			Assert.Equal("#5", doc.Registered.PropertyValue.Result);
			// An unregistered token still yields a property; its value is a failed result, not a
			// thrown exception.
			Assert.False(doc.Missing.PropertyValue.SucceededExecution);
			Assert.IsType<DataUnitUndefinedProviderException>(doc.Missing.PropertyValue.Exception);
		}
	}
}
