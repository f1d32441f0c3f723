/*
 * Checks ReportRequestDistributedTaskDefinition as a distributed task. The client serializes its
 * definition, the data passes through Wire (from BinaryWire), and a second, empty definition on
 * the server side reads it. The server then sets progress and sends a result back the same way,
 * and the client turns that result into an IReportRequestDistributedTask. Two more tests check
 * that a definition missing its action data is refused, and that report variables of a cloned
 * PrepareReportParameters are kept apart from the original's.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using LorreNor.DistributedTasks;
using LorreNor.ReportGenerator;
using Xunit;
using static LorreNor.Tests.BinaryWire;

namespace LorreNor.Tests
{
	// A prepare-report request: its definition (report, request and action data) goes to the report server as a
	// distributed task and comes back with the task's progress; its report variables travel in PrepareReportParameters.
	public class ReportGeneratorTests
	{
		[Fact]
		public void Report_request_reaches_the_server_and_its_progress_comes_back()
		{
			var client = new ReportRequestDistributedTaskDefinition
			{
				DistributedTaskInstanceId = Guid.NewGuid(), ReportKey = "R-1", ReportDescription = "Реестр",
				ReportCreationDate = new DateTime(2026, 12, 13), RequestFactoryName = "Excel",
				PrepareReportActionXml = "<actions><export format=\"xlsx\"/></actions>"
			};
			// The server side starts empty, so every value it ends up with must come from the data
			// it reads.
			IDistributedTaskDefinition server = new ReportRequestDistributedTaskDefinition();
			server.DeserializeDefinition(Wire(((IDistributedTaskDefinition)client).SerializeDefinition()));
			var received = (ReportRequestDistributedTaskDefinition)server;
			Assert.Equal("R-1", received.ReportKey);
			Assert.Equal("Excel", received.RequestFactoryName);
			Assert.Equal(client.PrepareReportActionXml, received.PrepareReportActionXml);

			// These are set on the server's definition before SerializeResult, and come back to
			// the client as Progress 40 and RowsCount 12.
			received.TaskProgress = 40; received.TaskRowsCount = 12;
			var back = server.SerializeResult(new DistributedTaskServiceResult(server, server.MakeTask(), null));
			// The result's data is passed through Wire as well, just like the definition was.
			back.Data = Wire(back.Data);
			var task = (IReportRequestDistributedTask)((IDistributedTaskDefinition)client).DeserializeResult(back).GetResult();
			Assert.Equal(40, task.Progress);
			Assert.Equal(12, task.RowsCount);
			// "Реестр" was set only as the client definition's ReportDescription.
			Assert.Equal("Реестр", task.Description);
		}

		[Fact]
		public void Request_without_its_action_data_is_refused()
		{
			var client = new ReportRequestDistributedTaskDefinition { ReportKey = "R-2", RequestFactoryName = "Excel" };
			var data = ((IDistributedTaskDefinition)client).SerializeDefinition();
			// Copies only the three containers listed below; any other container the definition
			// wrote is left out.
			var partial = new DistributedTaskData(data.DistributedTaskDefinitionName);
			DistributedTaskParameters c;
			foreach (var ns in new[] { "DistributedTask", "Report", "ReportRequest" })
				if (data.TryGetContainer(ns, out c)) partial.AddContainer(c);
			var ex = Assert.Throws<DistributedTaskDeserializeDefinitionException>(() => ((IDistributedTaskDefinition)new ReportRequestDistributedTaskDefinition()).DeserializeDefinition(partial));
			// The outer DistributedTaskDeserializeDefinitionException carries the specific
			// ReportRequestDefinitionException inside it.
			Assert.IsType<ReportRequestDefinitionException>(ex.InnerException);
		}

		[Fact]
		public void Report_variables_of_a_cloned_request_are_its_own()
		{
			PrepareReportParameters parameters = new PrepareReportParametersImplementation();
			parameters.SetReportVariable("period", new[] { 2026, 12 });
			// A null value is stored under "note"; it is read back further down.
			parameters.SetReportVariable<string>("note", null);
			var clone = parameters.Clone();
			// Changing the clone leaves the original's period at { 2026, 12 }, as the next asserts
			// show.
			clone.SetReportVariable("period", new[] { 2025, 1 });

			int[] period; string note;
			Assert.True(parameters.TryGetReportVariable("period", out period));
			Assert.Equal(new[] { 2026, 12 }, period);
			Assert.True(clone.TryGetReportVariable("period", out period));
			Assert.Equal(2025, period[0]);
			// a null value reads back as not set
			Assert.False(parameters.TryGetReportVariable("note", out note));
		}
	}
}
