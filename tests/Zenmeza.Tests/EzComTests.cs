/*
 * Runs the EzCom named-pipe transport end to end in one process. A classic pair has the server
 * host a Calc behind ICalc and the client call it through a proxy. A push pair has the server call
 * INotify on connected clients. Each test uses a fresh random pipe name so repeated or parallel
 * runs do not meet. Server exceptions and unknown service names reach the client as an
 * InvalidOperationException whose message carries the error kind, exception type and text.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using Xunit;
using Zenmeza.Communication;
using Zenmeza.Communication.EzCom.NamedPipe;
using Zenmeza.Polyps;

namespace Zenmeza.Tests
{
    /// <summary>
    /// Used as the service name when no other name is passed; the second test relies on this when
    /// the unnamed lookup fails.
    /// </summary>
    [EzComContract("Test.Calc")]
    public interface ICalc
    {
        [EzComMethod] int Add(int a, int b);
        [EzComMethod] void Remember(string text);
        /// <summary>
        /// Name sets the method's name on the wire; the C# method stays Throw.
        /// </summary>
        [EzComMethod(Name = "Fail")] string Throw(string message);
        /// <summary>
        /// Exercises serialization of a nested DObject, a string array holding null, and a Guid.
        /// </summary>
        [EzComMethod] DObject Echo(DObject value, string[] tags, Guid id);
    }

    [EzComPushContract("Test.Notify")]
    public interface INotify
    {
        [EzComMethod] void Notify(string text, int number);
    }

    public class Calc : ICalc
    {
        /// <summary>
        /// Set on the server side by Remember, so the test can see the remote call's effect on the
        /// same object.
        /// </summary>
        public string Remembered;
        public int Add(int a, int b) { return a + b; }
        public void Remember(string text) { Remembered = text; }
        public string Throw(string message) { throw new InvalidTimeZoneException(message); }
        public DObject Echo(DObject value, string[] tags, Guid id)
        {
            var result = new DObject();
            result["in"] = value;
            result["tags"] = tags;
            result["id"] = id;
            return result;
        }
    }

    public class EzComTests
    {
        static string PipeName() { return "zenmeza-test-" + Guid.NewGuid().ToString("N"); }

        [Fact]
        public void ClassicServerAnswersClientCalls()
        {
            var pipe = PipeName();
            var calc = new Calc();
            using (IServerEzComService server = new ServerEzComClassicService(new NamedPipeServerClassicProvider(pipe, 2, 4)))
            using (IClientEzComService client = new ClientEzComClassicService(new NamedPipeClientClassicProvider(".", pipe, 2000, 2, 10000)))
            {
                // Services are registered before Start, as in every test here.
                server.RegisterService<ICalc>(calc);
                server.Start();
                client.Start();
                var remote = client.GetRemoteService<ICalc>();

                Assert.Equal(5, remote.Add(2, 3));
                remote.Remember("hello");
                // The void call has finished by the time it returns, so Remembered is already set.
                Assert.Equal("hello", calc.Remembered);

                // The server's exception is not rethrown as its own type; the client gets an
                // InvalidOperationException describing it.
                var error = Assert.Throws<InvalidOperationException>(() => remote.Throw("broken"));
                Assert.Contains("MethodException", error.Message);
                Assert.Contains("InvalidTimeZoneException", error.Message);
                Assert.Contains("broken", error.Message);

                var value = new DObject();
                // 42L so the type survives too. back["n"] is an object, and Assert.Equal compares
                // boxed values, so an int 42 would not match.
                value["n"] = 42L;
                // DateTime equality ignores Kind, so only the instant is compared on return.
                value["when"] = new DateTime(2024, 5, 6, 7, 8, 9, DateTimeKind.Utc);
                value["nums"] = new[] { 1.5, -2.0 };
                // A null value must come back as null rather than breaking serialization.
                value["none"] = null;
                var id = Guid.NewGuid();
                var echo = remote.Echo(value, new[] { "a", null, "Ж" }, id);
                var back = (DObject)echo["in"];
                Assert.Equal(42L, back["n"]);
                Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9, DateTimeKind.Utc), back["when"]);
                Assert.Equal(new[] { 1.5, -2.0 }, (double[])back["nums"]);
                Assert.Null(back["none"]);
                Assert.Equal(new[] { "a", null, "Ж" }, (string[])echo["tags"]);
                Assert.Equal(id, echo["id"]);
            }
        }

        [Fact]
        public void ClientCallToAnUnregisteredServiceNameFails()
        {
            var pipe = PipeName();
            using (IServerEzComService server = new ServerEzComClassicService(new NamedPipeServerClassicProvider(pipe, 1, 4)))
            using (IClientEzComService client = new ClientEzComClassicService(new NamedPipeClientClassicProvider(".", pipe)))
            {
                // Registered only under Second.Calc, so the lookup by the contract's own name
                // below finds nothing.
                server.RegisterService<ICalc>(new Calc(), "Second.Calc");
                server.Start();
                client.Start();
                Assert.Equal(7, client.GetRemoteService<ICalc>("Second.Calc").Add(3, 4));
                var error = Assert.Throws<InvalidOperationException>(() => client.GetRemoteService<ICalc>().Add(1, 1));
                Assert.Contains("ServiceNotFound", error.Message);
            }
        }

        [Fact]
        public void PushServerReachesConnectedClient()
        {
            var pipe = PipeName();
            // Lets the test thread wait, with a timeout, for pushes handled on another thread.
            var received = new BlockingCollection<string>();
            var notify = new Notifier(received);
            using (IServerEzComPushService server = new ServerEzComPushService(new NamedPipeServerPushProvider(pipe, 1, 4)))
            using (IClientEzComPushService client = new ClientEzComPushService(new NamedPipeClientPushProvider(".", pipe, 500, 50)))
            {
                client.RegisterService<INotify>(notify);
                server.Start();
                client.Start();
                var consumers = server.GetPushConsumersService<INotify>();
                string text = null;
                // Pushes reach only clients connected at that moment: repeat until the client has connected.
                for (var i = 0; i < 100 && !received.TryTake(out text, 100); i++) consumers.Notify("first", 1);
                Assert.Equal("first:1", text);

                // A handler that throws does not stop the delivery of later pushes.
                consumers.Notify("throw", 2);
                consumers.Notify("second", 3);
                string next;
                // Extra first:1 pushes from the retry loop may still be queued, so they are
                // skipped before expecting second:3; throw:2 never reaches the collection.
                do Assert.True(received.TryTake(out next, 5000)); while (next == "first:1");
                Assert.Equal("second:3", next);
            }
        }

        class Notifier : INotify
        {
            readonly BlockingCollection<string> received;
            public Notifier(BlockingCollection<string> received) { this.received = received; }
            public void Notify(string text, int number)
            {
                // Throws before Add, so a "throw" push leaves nothing in received.
                if (text == "throw") throw new InvalidOperationException(text);
                received.Add(text + ":" + number);
            }
        }
    }
}
