/*
 * EchoDefinition carries one string parameter, Text, in a container named "Echo". On the way back
 * it writes the made task's id and name into a "Result" container. The first test serializes a
 * client definition, passes the data through Wire, and fills a fresh server definition from it. It
 * then makes the task on the server side and sends the result back for the client to rebuild.
 * Other tests check that data named for another task is refused, and what an async call whose work
 * throws reports.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using LorreNor.DistributedTasks;
using Xunit;
using static LorreNor.Tests.BinaryWire;

namespace LorreNor.Tests.Impl
{
	// A distributed task definition crosses client -> server (SerializeDefinition/DeserializeDefinition) and the
	// task it makes comes back (SerializeResult/DeserializeResult), as DistributedTaskClient/ServerService run them.
	public class DistributedTaskDefinitionTests
	{
		/// <summary>
		/// A task that holds only its instance id and name; status, policies and messages are fixed
		/// empty values.
		/// </summary>
		sealed class EchoTask : IDistributedTask
		{
			public EchoTask(Guid id, string name) { InstanceId = id; InstanceName = name; }
			public string Id { get { return InstanceId.ToString(); } }
			public Guid InstanceId { get; private set; }
			public string InstanceName { get; private set; }
			public string DistributedTaskTypeName { get { return "EchoTask"; } }
			public int Status { get { return 0; } }
			public IDistributedTaskPolicy[] Policies { get { return new IDistributedTaskPolicy[0]; } }
			public DistributedTaskMessage[] Messages { get { return new DistributedTaskMessage[0]; } }
			public bool TryGetException(out Exception exception) { exception = null; return false; }
		}

		sealed class EchoDefinition : DistributedTaskDefinitionBase
		{
			/// <summary>
			/// Backing store of Text. Own wraps this same parameter object, so updating Own's
			/// container writes into Text.
			/// </summary>
			readonly DistributedTaskParameter<string> text = new DistributedTaskParameter<string>("Text");
			public EchoDefinition() : base("Echo") { }
			public string Text { get { return text.TypedValue; } set { text.TypedValue = value; } }
			/// <summary>
			/// The container name "Echo" must match the name that TryGetContainer looks for in
			/// DeserializeDefinition.
			/// </summary>
			DistributedTaskParameters Own() { return new DistributedTaskParameters("Echo", new DistributedTaskParameter[] { text }); }
			protected override IDistributedTask MakeTask() { return new EchoTask(DistributedTaskInstanceId, Text); }
			protected override void SerializeDefinition(DistributedTaskData data) { data.AddContainer(Own()); }
			protected override void DeserializeDefinition(DistributedTaskData data)
			{
				DistributedTaskParameters c;
				// A missing container, or values that cannot be taken, fail the test inside the
				// definition call.
				Assert.True(data.TryGetContainer("Echo", out c) && Own().TryUpdateValues(c));
			}
			protected override void SerializeResult(DistributedTaskData data, IDistributedTask task)
			{
				// Id and Name are all DeserializeResult needs to rebuild an EchoTask on the
				// client.
				data.AddContainer(new DistributedTaskParameters("Result", new DistributedTaskParameter[] {
					new DistributedTaskParameter<Guid>("Id") { TypedValue = task.InstanceId },
					new DistributedTaskParameter<string>("Name") { TypedValue = task.InstanceName } }));
			}
			protected override IDistributedTask DeserializeResult(DistributedTaskData data)
			{
				var id = new DistributedTaskParameter<Guid>("Id"); var name = new DistributedTaskParameter<string>("Name");
				DistributedTaskParameters c;
				// Fresh Id and Name parameters take their values from the "Result" container, and
				// the task is built from them.
				Assert.True(data.TryGetContainer("Result", out c) && new DistributedTaskParameters("Result", new DistributedTaskParameter[] { id, name }).TryUpdateValues(c));
				return new EchoTask(id.TypedValue, name.TypedValue);
			}
		}

		[Fact]
		public void Definition_travels_to_the_server_and_its_task_comes_back()
		{
			var client = new EchoDefinition { DistributedTaskInstanceId = Guid.NewGuid(), ChannelName = "reports", Text = "hello" };
			DistributedTaskData sent = Wire(((IDistributedTaskDefinition)client).SerializeDefinition());
			// The name comes from the base constructor argument "Echo".
			Assert.Equal("Echo", sent.DistributedTaskDefinitionName);

			// The server instance starts blank; its id, channel and Text all come from the sent
			// data.
			var server = new EchoDefinition();
			((IDistributedTaskDefinition)server).DeserializeDefinition(sent);
			Assert.Equal(client.DistributedTaskInstanceId, server.DistributedTaskInstanceId);
			Assert.Equal("reports", server.ChannelName);
			Assert.Equal("hello", server.Text);

			IDistributedTaskDefinition s = server;
			// The third argument is null here.
			var made = new DistributedTaskServiceResult(s, s.MakeTask(), null);
			DistributedTaskTransportResult back = s.SerializeResult(made);
			back.Data = Wire(back.Data);
			// The client definition turns the returned data back into a task, whose id and name
			// match what the client set.
			IDistributedTask task = ((IDistributedTaskDefinition)client).DeserializeResult(back).GetResult();
			Assert.Equal(client.DistributedTaskInstanceId, task.InstanceId);
			Assert.Equal("hello", task.InstanceName);
		}

		[Fact]
		public void Definition_data_of_another_task_is_refused()
		{
			var other = new DistributedTaskData("Other");
			// Data named "Other" does not belong to an "Echo" definition and is refused with
			// DistributedTaskDefinitionException.
			Assert.Throws<DistributedTaskDefinitionException>(() => ((IDistributedTaskDefinition)new EchoDefinition()).DeserializeDefinition(other));
		}

		[Fact]
		public void Async_call_whose_work_throws_completes_with_the_exception()
		{
			// The work throws at once; the second argument is null.
			var call = new DistributedTaskServiceAsyncResult<IDistributedTask>(() => { throw new InvalidOperationException("boom"); }, null);

			// The wait handle is set within 10 seconds even though the work failed, and ResultCode
			// reports Exception.
			Assert.True(call.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(10)));
			Assert.Equal(ResultCode.Exception, call.ResultCode);
		}
	}
}
