/*
 * Holds standalone kernel checks: Content binary copies, EventMessage parsing and cloning, cache
 * claim masks and keys, and the generic factory. It also covers PearsonHash, the security log,
 * composite tokens, publication scope, global directions, cache store failures, DataContext
 * serialization and a SharedResetEvent wake-up. Each test builds its own objects and shares no
 * state with the others.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using CorLib.GenericWebServices;
using LorreNor.Cache;
using LorreNor.EventPubSub;
using LorreNor.GenericPlatform;
using LorreNor.GenericPlatform.Entities;
using LorreNor.Security.SecurityLogger;
using LorreNor.SecurityAudit;
using LorreNor.Shared;
using UniversalPlatform.LogFormatter;
using Xunit;

namespace LorreNor.Tests
{
	/// <summary>
	/// Serializable because the first test copies it through BinaryWire. Each property lives in a
	/// container registered in the constructor under title, count or children.
	/// </summary>
	[Serializable]
	public sealed class SampleContent : Content
	{
		private readonly IReadWriteValueContainer<StringType> title;
		private readonly IReadWriteValueContainer<Int32Type> count;
		private readonly IReadOnlyValueContainer<IList<SampleContent>> children;

		public SampleContent()
		{
			title = RegisterScalarProperty("title", new StringType());
			count = RegisterScalarProperty("count", new Int32Type());
			children = RegisterListProperty<SampleContent>("children");
		}
		public string Title { get { return title.PropertyValue.TypedValue; } set { title.PropertyValue = new StringType(value); } }
		public int Count { get { return count.PropertyValue.TypedValue; } set { count.PropertyValue = new Int32Type(value); } }
		public IList<SampleContent> Children { get { return children.PropertyValue; } }
	}

	public class KernelTests
	{
		[Fact]
		public void ContentKeepsItsPropertiesThroughBinarySerialization()
		{
			var content = new SampleContent { Title = "Заявление", Count = 3 };
			content.Children.Add(new SampleContent { Title = "Вложение" });
			// The copy must carry the title, the count and its one nested child.
			var copy = BinaryWire.Wire(content);
			Assert.Equal("Заявление", copy.Title);
			Assert.Equal(3, copy.Count);
			Assert.Equal("Вложение", Assert.Single(copy.Children).Title);
		}

		[Fact]
		public void EventMessageReadsInfrastructureAttributesAndTracksServices()
		{
			var eid = Guid.NewGuid();
			// EID and RelevanceInterval are given as text, and the clone is expected to hand them
			// back as a Guid and a TimeSpan.
			var message = new EventMessage(new Dictionary<string, object>
			{
				{ "EID", eid.ToString() }, { "Name", "Saved" }, { "CreateTime", new DateTime(2024, 1, 2) },
				{ "Scope", EventScope.GlobalTransitive }, { "RelevanceInterval", TimeSpan.FromMinutes(5).ToString() }, { "ServicesKeys", "" }
			});
			var service = Guid.NewGuid();
			message.ServicesKeys = new[] { service };
			var clone = (EventMessage)message.Clone();
			Assert.Equal(eid, clone.EID);
			Assert.Equal(TimeSpan.FromMinutes(5), clone.RelevanceInterval);
			Assert.Equal(service, Assert.Single(clone.ServicesKeys));
			// The Guid comparer equates message and clone; no replacement key was given, so it
			// reads Guid.Empty.
			Assert.True(new EventMessage.EventMessageGuidEqualityComparer().Equals(message, clone));
			Assert.Equal(Guid.Empty, clone.ReplacementKey);
		}

		[Fact]
		public void CacheRuleMaskEngagesOnlyWhenTheContextHoldsAllItsClaims()
		{
			var both = new CacheContext(GlobalCacheClaim.Claim, LocalCacheClaim.Claim);
			var rule = new CacheClaimTypesMask();
			// The rule asks for the global claim; a context with both claims engages it, a
			// local-only context does not.
			rule[typeof(GlobalCacheClaim)] = true;
			Assert.True(both.Mask.Engage(rule));
			Assert.False(new CacheContext(LocalCacheClaim.Claim).Mask.Engage(rule));
			// A string plus a context must equal a CacheKey built from the same name and context,
			// and an explicit TTL becomes the effective one.
			var key = "k" + both;
			Assert.Equal(new CacheKey("k", both), key);
			Assert.Equal(TimeSpan.FromSeconds(5), new CacheKey("k", both, TimeSpan.FromSeconds(5)).EffectiveTTL);
		}

		public sealed class TaskContext
		{
			public TaskContext() { }
			public TaskContext(string inn, List<string> files) { Inn = inn; Files = files; }
			public string Inn { get; private set; }
			public List<string> Files { get; private set; }
		}

		[Fact]
		public void GenericFactoryFillsTheFullestConstructorAndCopiesParameters()
		{
			bool empty;
			// Both TaskContext constructors are listed as signatures, and the empty flag is
			// expected to be set.
			Assert.Equal(2, GenericFactoryEngine.GetSignatures<TaskContext>(GenericFactoryPolicy.Nothing, out empty).Count);
			Assert.True(empty);
			var files = new List<string> { "a.pdf" };
			TaskContext context;
			Exception error;
			// INN fills inn despite the case difference; with the serializing policy the list
			// arrives equal but as a separate copy.
			Assert.True(GenericFactoryEngine.Default.TryCreateInstance(new GenericFactoryParameters().Set("INN", "7701").Set("files", files),
				SerializeParametersGenericFactoryPolicy.Instance, out context, out error));
			Assert.Equal("7701", context.Inn);
			Assert.NotSame(files, context.Files);
			Assert.Equal(files, context.Files);
			// An int for the string inn still succeeds but leaves Inn null.
			Assert.True(GenericFactoryEngine.Default.TryCreateInstance(new GenericFactoryParameters().Set("inn", 5), GenericFactoryPolicy.Nothing, out context, out error));
			Assert.Null(context.Inn);
		}

		[Fact]
		public void PearsonHashIsStableAndSensitive()
		{
			// Equal bytes give equal results and one changed byte a different one; feeding the
			// bytes in two calls matches one Calculate call.
			var a = PearsonHash.Calculate(16, new byte[] { 1, 2, 3 });
			Assert.Equal(a, PearsonHash.Calculate(16, new byte[] { 1, 2, 3 }));
			Assert.NotEqual(a, PearsonHash.Calculate(16, new byte[] { 1, 2, 4 }));
			var h = PearsonHash.Create(16);
			h.AddToHash(new byte[] { 1, 2 });
			h.AddToHash(new byte[] { 3 });
			Assert.Equal(a, h.GetHashResult());
		}

		[Fact]
		public void SecurityLoggerWritesTrackedColumnsToTheSecurityLog()
		{
			var dir = Path.Combine(Path.GetTempPath(), "lorrenor-sec-" + Guid.NewGuid().ToString("N"));
			// The first Enqueue must fail while no base path is set. After ChangeLogBasePaths the
			// same record lands in a single file in the temporary directory.
			var log = LogInfrastructure.RegisterLog(ProfilingLogControllerFactory.Security(), null);
			log.RegisterEventController(SecurityLoggerAuditRecord.EventController, 4);
			var entry = new SecurityLogEntry { SubsystemID = 12, Message = "вход", Success = true };
			// Output is checked for the m column and the un user entry; the subsystem id 12 must
			// not appear as a quoted value.
			var settings = new AuditEventSettings(new Dictionary<string, AuditColumnSettings> { { "msg", new AuditColumnSettings("msg", "m") } });
			Assert.False(log.Enqueue(SecurityLoggerAuditRecord.CreateInstance(entry, "user", "S-1", settings)));
			log.ChangeLogBasePaths(dir);
			Assert.True(log.Enqueue(SecurityLoggerAuditRecord.CreateInstance(entry, "user", "S-1", settings)));
			var text = File.ReadAllText(Directory.GetFiles(dir).Single());
			Assert.Contains("m=\"вход\"", text);
			Assert.Contains("un=\"user\"", text);
			Assert.DoesNotContain("\"12\"", text);
			Directory.Delete(dir, true);
		}

		[Fact]
		public void CombinedCacheContextKeepsTheClaimsTtl()
		{
			var global = new CacheContext(GlobalCacheClaim.Claim);
			// Adding a local context to a global one leaves the key at the default TTL.
			Assert.Equal(CacheClaim.DefaultTTl, new CacheKey("k", global).EffectiveTTL);
			Assert.Equal(CacheClaim.DefaultTTl, new CacheKey("k", global + new CacheContext(LocalCacheClaim.Claim)).EffectiveTTL);
		}

		private sealed class PrimaryToken : AbstractToken { }
		private sealed class AdvancedToken : AbstractToken { }

		[Fact]
		public void CompositeTokenHoldsPrimaryAndAdvancedTokensByTheirTypes()
		{
			var primary = new PrimaryToken();
			// TryGetToken finds tokens by type and returns the very instance passed in.
			var composite = new CompositeToken(new ServiceToken(), primary, new AdvancedToken());
			PrimaryToken found;
			Assert.True(composite.TryGetToken(out found));
			Assert.Same(primary, found);
		}

		/// <summary>
		/// Its own PublishEvent returns null, so the ArgumentException must come from the
		/// scope-taking overload refusing GlobalTransitive on a Local channel.
		/// </summary>
		private sealed class LocalChannel : IPublicationChannel
		{
			public EventMessage PublishEvent(IDictionary<string, object> eventAttributes) { return null; }
			public long TotalEventPublished { get { return 0; } }
			public bool CanPublish { get { return true; } }
			public Guid PubID { get { return Guid.Empty; } }
			public EventScope Scope { get { return EventScope.Local; } }
		}

		[Fact]
		public void LocalPublisherCannotPublishTransitiveGlobalEvents()
		{
			Assert.Throws<ArgumentException>(() => new LocalChannel().PublishEvent("Saved", DateTime.Now, EventScope.GlobalTransitive, new Dictionary<string, object>()));
		}

		[Fact]
		public void GlobalDirectionsKeepOneInfoPerChannel()
		{
			var directions = new GlobalDirectionInfoCollection(new DiscreteDateTimeFactory(100));
			GlobalDirectionInfo info;
			// Returns false when a channel is added and true when it already exists, so two names
			// count two.
			Assert.False(directions.GetExistingOrAddNew("north", out info));
			Assert.False(directions.GetExistingOrAddNew("south", out info));
			Assert.True(directions.GetExistingOrAddNew("north", out info));
			Assert.Equal(2, directions.Count());
		}

		/// <summary>
		/// Reads always miss and Put throws, so GetOrPut must still return the computed 90.
		/// </summary>
		sealed class StorageThatCannotPut : ICacheProvider, ICachingRuleService
		{
			public object Get(CacheKey key) { return null; }
			public void Put(CacheKey key, object value) { throw new InvalidOperationException("full"); }
			public bool Remove(CacheKey key) { return false; }
			public ICacheProvider GetCacheProvider(CacheKey key) { return this; }
			public void Dispose() { }
		}

		[Fact]
		public void CacheGetOrPutReturnsTheComputedValueWhenStoringItFails()
		{
			var service = new CacheService(new Impl.NullInstrumentation(), new StorageThatCannotPut());
			Assert.Equal(90m, service.GetOrPut(new CacheKey("USD", new CacheContext(LocalCacheClaim.Claim)), () => 90m));
		}

		[Fact]
		public void DataContextWithANullItemSurvivesBothSerializations()
		{
			var context = new DataContext("root");
			// Null string and object items must stay null through both the text and the binary
			// round trip.
			context.Add(new DataContextItem<string>("comment", null, false));
			context.Add(new DataContextItem<object>("attachment", null, false));
			context.Add(new DataContextItem<int>("count", 3, false));
			foreach (var copy in new[] { DataContextSerializer.Deserialize(context.Serialize()), DataContextSerializer.DeserializeBinary(context.SerializeBinary()) })
			{
				Assert.Equal(3, copy.GetItem("count").ItemValue);
				Assert.Null(copy.GetItem("comment").ItemValue);
				Assert.Null(copy.GetItem("attachment").ItemValue);
			}
		}

		[Fact]
		public void ChildContextHeldByItsParentIsRebuiltOnce()
		{
			var parent = new DataContext("parent");
			var child = parent.CreateChildContext("child");
			parent.Add(new DataContextItem<IDataContext>("current", child, false));
			// Serializing the child carries its parent, whose item points back to it. The copy's
			// parent must hold the copy itself, not a second child.
			var copy = DataContextSerializer.Deserialize(child.Serialize());
			Assert.Equal("child", copy.Name);
			Assert.Same(copy, copy.ParentContext.GetItem("current").ItemValue);
		}

		[Fact]
		public void PulseBetweenTheDrainAndTheWaitWakesTheReader()
		{
			var resetEvent = new SharedResetEvent(1);
			var pulsar = resetEvent.RegisterPulsar();
			// Reads the private waitSyncObject so the test can hold that lock while starting the
			// reader and pulsing.
			var waitLock = typeof(SharedResetEvent).GetField("waitSyncObject", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(resetEvent);
			var woken = false;
			var reader = new Thread(() => woken = resetEvent.Wait(20000)) { IsBackground = true };
			lock (waitLock)
			{
				reader.Start();
				// Waits until the reader is blocked, then pulses while still holding the lock; the
				// reader must wake well within its 20 second wait.
				while ((reader.ThreadState & ThreadState.WaitSleepJoin) == 0)
					Thread.Sleep(1);
				resetEvent.Pulse(pulsar);
			}
			Assert.True(reader.Join(5000));
			Assert.True(woken);
		}
	}
}
