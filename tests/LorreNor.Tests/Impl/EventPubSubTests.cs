/*
 * Runs EventPubSubService with hand-made services. Subscribers register with parsed attribute
 * filters, and a publisher receives its publication channel on registration. Events sent through
 * that channel must reach matching subscribers only. The tests wait on each subscriber's
 * ManualResetEventSlim with a timeout instead of assuming delivery when PublishEvent returns. A
 * second case checks that a subscriber whose registration throws leaves another subscriber with
 * exactly one copy of each event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using LorreNor.AttributeFilter;
using LorreNor.EventPubSub;
using LorreNor.ExceptionHandling;
using LorreNor.Instrumentation;
using LorreNor.Shared;
using Xunit;

namespace LorreNor.Tests.Impl
{
	// EventPubSub: a registered publisher publishes an event; the subscriber whose filter matches receives it.
	public class EventPubSubTests
	{
		/// <summary>Services for tests: instances by contract, types built by constructor injection from them.</summary>
		sealed class Services : IReadOnlyServiceCollection, IBuilderService
		{
			/// <summary>
			/// Holds one instance per service type; Add replaces an earlier entry for that type and
			/// returns this so registrations chain.
			/// </summary>
			private readonly Dictionary<Type, object> items = new Dictionary<Type, object>();
			public Services Add<T>(T service) { items[typeof(T)] = service; return this; }
			public bool Contains(Type serviceType) { return items.ContainsKey(serviceType); }
			public bool Contains<TService>() { return Contains(typeof(TService)); }
			public object Get(Type serviceType) { return items[serviceType]; }
			public TService Get<TService>() { return (TService)Get(typeof(TService)); }
			public bool TryGet(Type serviceType, out object serviceInstance) { return items.TryGetValue(serviceType, out serviceInstance); }
			public bool TryGet<TService>(out TService serviceInstance)
			{
				object o; var r = TryGet(typeof(TService), out o); serviceInstance = r ? (TService)o : default(TService); return r;
			}
			public object GetService(Type serviceType) { object o; return TryGet(serviceType, out o) ? o : null; }
			/// <summary>
			/// Returns a registered instance if there is one. Otherwise it invokes the public or
			/// non-public constructor with the most parameters and fills each through Get, so every
			/// parameter type must already be registered or the dictionary lookup throws.
			/// </summary>
			public object Resolve(Type type)
			{
				object o;
				if (TryGet(type, out o)) return o;
				var ctor = type.GetConstructors(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)
					.OrderByDescending(c => c.GetParameters().Length).First();
				return ctor.Invoke(ctor.GetParameters().Select(p => Get(p.ParameterType)).ToArray());
			}
			public TService Resolve<TService>() { return (TService)Resolve(typeof(TService)); }
			public T Resolve<T>(string name) { return Resolve<T>(); }
			public object Resolve(Type type, string name) { return Resolve(type); }
			public object BuildUp(Type typeToBuild, string idToBuild, object existing) { return existing ?? Resolve(typeToBuild); }
			public T BuildUp<T>(string idToBuild, object existing) { return (T)BuildUp(typeof(T), idToBuild, existing); }
			public T TearDown<T>(T item) { return item; }
		}

		sealed class Counter : IPerformanceCounter
		{
			public string CategoryName { get { return "test"; } }
			public string CounterHelp { get { return "test"; } }
			public string CounterName { get { return "test"; } }
			public string InstanceName { get; set; }
			public long RawValue { get; set; }
			public long Decrement() { return --RawValue; }
			public long Increment() { return ++RawValue; }
			public long IncrementBy(long value) { return RawValue += value; }
			public IInstrumentationSettings GetSettings() { return null; }
		}

		sealed class Counters : IPerformanceCountersService
		{
			public IPerformanceCounter Get<T>() { return new Counter(); }
			public IPerformanceCounter Get<T>(string instanceName) { return new Counter { InstanceName = instanceName }; }
		}

		sealed class Publisher : IEventPublisher
		{
			public IPublicationChannel Channel;
			/// <summary>
			/// Keeps the channel handed over at registration; the tests publish through it, so
			/// RegisterPublisher must run first.
			/// </summary>
			public void OnPublisherRegistered(Guid pubID, IPublicationChannel pubChannel) { Channel = pubChannel; }
			public void OnPublisherUnregistered() { Channel = null; }
		}

		sealed class Subscriber : IEventSubscriber
		{
			public readonly List<EventMessage> Received = new List<EventMessage>();
			public readonly ManualResetEventSlim Got = new ManualResetEventSlim();
			/// <summary>
			/// Adds under the list's lock, which the second test also takes while reading, then
			/// sets Got to wake a waiting test.
			/// </summary>
			public void OnNewEventPublished(EventMessage e) { lock (Received) Received.Add(e); Got.Set(); }
			public void OnSubscriberRegistered(Guid subID) { }
			public void OnSubscriberUnregistered() { }
		}

		sealed class FailingOnRegistration : IEventSubscriber
		{
			public void OnNewEventPublished(EventMessage e) { }
			public void OnSubscriberRegistered(Guid subID) { throw new InvalidOperationException("not ready"); }
			public void OnSubscriberUnregistered() { }
		}

		static EventPubSubService CreatePubSub()
		{
			var services = new Services();
			// The collection registers itself as IBuilderService so that subscribers given as
			// types are built through Resolve. The exception handling entry is a null instance
			// that TryGet still reports as present.
			services.Add<IBuilderService>(services)
				.Add<IInstrumentationService>(new NullInstrumentation())
				.Add<IPerformanceCountersService>(new Counters())
				.Add<IStrategyChainService>(new StrategyChainService(new PolicyContainer(), null))
				.Add<IExceptionHandlingService>(null);
			return new EventPubSubService(services);
		}

		[Fact]
		public void Published_event_reaches_the_matching_subscriber_only()
		{
			using (var pubSub = CreatePubSub())
			{
				var filters = new AttributeFilterService();
				IAttributeFilter orders, invoices;
				Assert.True(filters.TryParse("[Name] == 'OrderCreated'", out orders));
				Assert.True(filters.TryParse("[Name] == 'InvoicePaid'", out invoices));
				var onOrders = new Subscriber();
				var onInvoices = new Subscriber();
				pubSub.RegisterSubscriber(onOrders, orders, EventScope.Local);
				pubSub.RegisterSubscriber(onInvoices, invoices, EventScope.Local);
				var publisher = new Publisher();
				pubSub.RegisterPublisher(publisher, EventScope.Local);

				// Only the orders filter tests Name against OrderCreated, so only onOrders should
				// receive this.
				publisher.Channel.PublishEvent("OrderCreated", DateTime.Now, new Dictionary<string, object> { { "OrderNo", "A-1" } });

				Assert.True(onOrders.Got.Wait(TimeSpan.FromSeconds(10)));
				Assert.Equal("A-1", onOrders.Received.Single()["OrderNo"]);
				// Absence cannot be awaited, so a short pause gives a wrong delivery time to
				// arrive before asserting none did.
				Thread.Sleep(200);
				Assert.Empty(onInvoices.Received);
			}
		}

		[Fact]
		public void Each_event_reaches_a_subscriber_once_when_another_fails_to_register()
		{
			using (var pubSub = CreatePubSub())
			{
				IAttributeFilter orders;
				Assert.True(new AttributeFilterService().TryParse("[Name] == 'OrderCreated'", out orders));
				// Registered by type, so it is built through Resolve; its registration callback
				// then throws.
				pubSub.RegisterSubscriber(typeof(FailingOnRegistration), orders, EventScope.Local);
				var onOrders = new Subscriber();
				pubSub.RegisterSubscriber(onOrders, orders, EventScope.Local);
				var publisher = new Publisher();
				pubSub.RegisterPublisher(publisher, EventScope.Local);

				publisher.Channel.PublishEvent("OrderCreated", DateTime.Now, new Dictionary<string, object> { { "OrderNo", "A-1" } });
				Assert.True(onOrders.Got.Wait(TimeSpan.FromSeconds(10)));
				// Reset so the next wait tracks the second event instead of returning from the
				// first signal.
				onOrders.Got.Reset();
				publisher.Channel.PublishEvent("OrderCreated", DateTime.Now, new Dictionary<string, object> { { "OrderNo", "A-2" } });
				// This wait's result is not asserted; the list comparison decides, and the pause
				// lets any duplicate delivery arrive first.
				onOrders.Got.Wait(TimeSpan.FromSeconds(3));
				Thread.Sleep(200);

				// Each order number must appear exactly once, in publishing order.
				lock (onOrders.Received)
					Assert.Equal(new[] { "A-1", "A-2" }, onOrders.Received.Select(e => (string)e["OrderNo"]));
			}
		}
	}
}
