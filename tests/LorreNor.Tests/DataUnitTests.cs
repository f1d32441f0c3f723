using System;
using LorreNor.GenericPlatform.Entities;
using Xunit;

namespace LorreNor.Tests
{
	public class DataUnitTests
	{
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

			Assert.False(unit.HasResult);
			Assert.Equal("#7", unit.UnitResult.Result);
			parameter = 8;
			Assert.Equal("#7", unit.UnitResult.Result);
			Assert.Equal(1, unit.Calls);
			Assert.Same(token, unit.DataUnitToken);

			unit.ResetResult();
			Assert.False(unit.HasResult);
			var refreshed = unit.UnitResult;
			Assert.Equal("#8", refreshed.Result);
			Assert.Equal(2, refreshed.Version);

			parameter = -1;
			var failed = unit.RefreshResult();
			Assert.False(failed.SucceededExecution);
			Assert.IsType<ArgumentOutOfRangeException>(failed.Exception);
		}
	}
}
