/*
 * Exercises the in-memory caching provider through three cases. A CachingProxy around an IRates
 * object must answer repeat calls with equal arguments from a cache context. A region search by
 * all tags must return only items carrying every requested tag. Two region objects acquired under
 * one name must still share contents after one of them is cleared. Each context is created by
 * InitializeContext with its own CacheName entry, and the provider gets no services.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LorreNor.Caching;
using LorreNor.Caching.Providers;
using LorreNor.Caching.Services.Proxing;
using LorreNor.Shared;
using Xunit;

namespace LorreNor.Tests.Impl
{
	// Caching: a caching proxy answers repeated calls with the same arguments from the in-memory cache.
	public class CachingProxyTests
	{
		public interface IRates { decimal GetRate(string currency); }

		sealed class Rates : IRates
		{
			/// <summary>
			/// Counts the calls that actually reach the object, so the test can tell them from
			/// cached answers.
			/// </summary>
			public int Calls;
			public decimal GetRate(string currency) { Calls++; return currency == "USD" ? 90m : 1m; }
		}

		sealed class NoServices : IServiceProvider { public object GetService(Type serviceType) { return null; } }

		/// <summary>
		/// Returns the one given context for any name, so the proxy's setup name needs no matching
		/// registration.
		/// </summary>
		sealed class OneContextCachingService : ICachingService
		{
			private readonly ICacheContext context;
			public OneContextCachingService(ICacheContext context) { this.context = context; }
			public ICacheContext GetContext() { return context; }
			public ICacheContext GetContext(string contextName) { return context; }
		}

		[Fact]
		public void Proxy_calls_the_object_once_per_argument_set()
		{
			var context = ((ICachingProvider)new InMemoryCachingProvider(new NoServices()))
				.InitializeContext("rates", new[] { new KeyValuePair<string, object>("CacheName", "test-rates") });
			var target = new Rates();
			var proxy = (IRates)new CachingProxy(typeof(IRates), target,
				new[] { new MethodCacheSetup(typeof(IRates).GetMethod("GetRate"), "rates") },
				new OneContextCachingService(context)).GetTransparentProxy();

			Assert.Equal(90m, proxy.GetRate("USD"));
			Assert.Equal(90m, proxy.GetRate("USD"));
			Assert.Equal(1m, proxy.GetRate("EUR"));
			// Two calls reach the object, the first USD call and the EUR call; the second USD call
			// is answered from the cache.
			Assert.Equal(2, target.Calls);
		}

		[Fact]
		public void Search_by_all_tags_finds_only_items_carrying_every_tag()
		{
			var region = ((ICachingProvider)new InMemoryCachingProvider(new NoServices()))
				.InitializeContext("tags", new[] { new KeyValuePair<string, object>("CacheName", "test-tags") })
				.AcquireRegion("orders", true);
			region.Add("both", 1, new ReadablePolicyInfo("Tags", new[] { "a", "b" }));
			region.Add("one", 2, new ReadablePolicyInfo("Tags", new[] { "a" }));
			// Added without a policy, so it carries no tags and must not be found.
			region.Add("none", 3);

			Assert.Equal(new object[] { 1 }, region.Search(new ReadablePolicyInfo("ByAllTags", new[] { "a", "b" })).Select(i => i.Value));
		}

		[Fact]
		public void A_region_cleared_through_another_object_of_the_same_name_keeps_working()
		{
			var context = ((ICachingProvider)new InMemoryCachingProvider(new NoServices()))
				.InitializeContext("clear", new[] { new KeyValuePair<string, object>("CacheName", "test-clear") });
			var first = context.AcquireRegion("orders", true);
			var second = context.AcquireRegion("orders", true);
			first.Put("old", 1);
			second.Clear();
			first.Put("new", 2);

			Assert.Equal(new object[] { 2 }, second.Search().Select(i => i.Value));
		}
	}
}
