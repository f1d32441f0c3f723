using System;
using LorreNor;
using LorreNor.Catalog;
using Xunit;

namespace LorreNor.Tests
{
	public class CatalogAddressTests
	{
		[Fact]
		public void ParsesEveryPartAndWritesTheSameAddressBack()
		{
			var a = CatalogAddress.Parse("logicalCatalog://web:1.2@Main/Billing/Reports/Monthly?Type='Report'&Year=2024");
			Assert.Equal("logicalCatalog", a.Scheme);
			Assert.Equal("web", a.DeploymentRole);
			Assert.Equal("1.2", a.DeploymentVersion);
			Assert.Equal("Main", a.Catalog);
			Assert.Equal("Billing", a.Domain);
			Assert.Equal("Reports", a.Group);
			Assert.Equal("Monthly", a.Item);
			Assert.Equal("Report", a.QueryTypeFilter);
			Assert.Equal("2024", Assert.Single(a.GetQueryFiltersCopy()).Value);
			Assert.False(a.IsLocal);
			Assert.True(a.Validate());
			var again = CatalogAddress.Parse((string)a);
			Assert.Equal(a, again);
		}

		[Fact]
		public void BuiltAddressIsLocalAndParsesBack()
		{
			var a = new CatalogAddress(CatalogAddressSchemas.LogicalCatalog, "Main", "Billing", "Tasks", "Close");
			a.SetQueryFilter("Extension", "xml");
			var back = CatalogAddress.Parse(a.ToString());
			Assert.True(back.IsLocal);
			Assert.Equal("Close", back.Item);
			Assert.Equal("xml", back.GetQueryFiltersCopy()[0].Value);
		}

		[Fact]
		public void QueryOnlyAndRelativeAddressesParseBack()
		{
			var query = CatalogAddress.Parse(new CatalogAddress(CatalogAddressSchemas.LogicalCatalog) { QueryTypeFilter = "File" }.ToString());
			Assert.Equal("File", query.QueryTypeFilter);
			Assert.Null(query.Catalog);
			var relative = CatalogAddress.Parse(new CatalogAddress(null, null, null, "Reports", "Year/Month").ToString());
			Assert.Equal("Reports", relative.Group);
			Assert.Equal("Year/Month", relative.Item);
		}

		[Fact]
		public void MalformedAddressFailsWithParseCode()
		{
			CatalogAddress result;
			Exception error;
			Assert.False(CatalogAddress.TryParse("logicalCatalog://Main//Billing", out result, out error));
			Assert.Null(result);
			var pe = Assert.IsType<CatalogAddressParseException>(error);
			Assert.NotEqual(CatalogAddressParseCode.Success, pe.ParseCode);
			Assert.Throws<CatalogAddressParseException>(() => CatalogAddress.Parse(""));
		}

		[Fact]
		public void ParsedAddressIsReadOnlyUnlessAskedOtherwise()
		{
			var ro = CatalogAddress.Parse("logicalCatalog://Main/Billing");
			Assert.Throws<CatalogAddressReadOnlyException>(() => ro.Item = "x");
			var rw = CatalogAddress.Parse("logicalCatalog://Main/Billing", false);
			rw.Item = "x";
			Assert.Equal("x", rw.Item);
		}

		[Fact]
		public void BackslashValuesAndPlainSegmentsBeforeAQueryAreWrittenBack()
		{
			var a = new CatalogAddress(CatalogAddressSchemas.LogicalCatalog, "Main", "Billing", "Tasks", "Close") { QueryTypeFilter = @"A\B" };
			a.SetQueryFilter("Path", @"C:\temp\");
			var back = CatalogAddress.Parse(a.ToString());
			Assert.Equal(@"A\B", back.QueryTypeFilter);
			Assert.Equal(@"C:\temp\", back.GetQueryFiltersCopy()[0].Value);
			Assert.Equal("Reports/Year?Type='File'", CatalogAddressAccessories.Parse("Reports/Year?Type='File'").ToString());
		}
	}
}
