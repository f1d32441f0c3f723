/*
 * Three independent tests. The first checks an export column that maps a key through a reference
 * table and then to a category label. The second checks that task infos survive a binary round
 * trip into a typed parameter. The third checks that a failed infos query rethrows its stored
 * exception through the transport provider.
 */
using System;
using System.Collections.Generic;
using System.Data;
using LorreNor.Catalog;
using LorreNor.DataExporters;
using LorreNor.DistributedTasks;
using LorreNor.Instrumentation;
using LorreNor.Tests.Impl;
using Xunit;
using static LorreNor.Tests.BinaryWire;

namespace LorreNor.Tests
{
	public class ExportAndTaskInfosTests
	{
		[Fact]
		public void A_referenced_column_is_categorized_by_its_translated_value()
		{
			var cities = new DataTable();
			cities.PrimaryKey = new[] { cities.Columns.Add("Id", typeof(int)) };
			cities.Columns.Add("Name", typeof(string));
			cities.Rows.Add(1, "Москва");
			var rows = new DataTable();
			rows.Columns.Add("City", typeof(int));
			rows.Rows.Add(1);

			// Traced: the reader yields 1, the reference maps it to the Name "Москва" of row Id 1,
			// and the Equals category turns that into "Столица".
			var column = new ColumnExporter("City", 0, typeof(int)) { Reference = new ReferenceInfo(cities, "Name") };
			column.Categories.Add(new ColumnCategoryInfo(CategoryComparisonOperator.Equals, "Москва", "Столица"));
			using (var reader = rows.CreateDataReader())
			{
				Assert.True(reader.Read());
				Assert.Equal("Столица", column.GetValueFromReader(reader));
			}
		}

		[Fact]
		public void The_task_infos_of_a_query_reach_the_receiver()
		{
			var infos = new[] { new DistributedTaskInfo { Id = "T-1", Status = 2 } };
			// The result is converted to its transport form before the round trip, which is what
			// the receiver actually gets.
			var transport = new DistributedTaskServiceTaskInfosResult(infos, null).MakeTransportResult();

			DistributedTaskParameters received;
			Assert.True(Wire(transport).Data.TryGetContainer(DistributedTaskServiceTaskInfosResult.InfosNs, out received));
			var parameter = new DistributedTaskParameter<DistributedTaskInfo[]>(DistributedTaskServiceTaskInfosResult.InfosParameterName);
			// The receiver fills a typed parameter of the same namespace and name from the
			// received container.
			Assert.True(new DistributedTaskParameters(DistributedTaskServiceTaskInfosResult.InfosNs, parameter).TryUpdateValues(received));
			Assert.Equal("T-1", Assert.Single(parameter.TypedValue).Id);
		}

		[Fact]
		public void A_failed_task_infos_query_reaches_the_caller_as_its_exception()
		{
			var services = new Services();
			services.Add<IInstrumentationService>(new NullInstrumentation());
			services.Add(ScriptEngineTests.Fake.Of<IInternalCatalogService>(m => ScriptEngineTests.Fake.Of<ICatalogMetadataService>(n => throw new KeyNotFoundException())));
			var failed = new TimeoutException("no answer");
			// The fake service returns a result with null infos and the exception.
			services.Add(ScriptEngineTests.Fake.Of<IDistributedTaskService>(m => new DistributedTaskServiceTaskInfosResult(null, failed)));
			var provider = new DistributedTaskTransportProvider(services);
			// Assert.Same shows the provider rethrows the stored exception instance itself, not a
			// wrapper.
			Assert.Same(failed, Assert.Throws<TimeoutException>(() => provider.GetInfos(new DistributedTaskInfoFilter { CollectionId = "C-1" })));
		}
	}
}
