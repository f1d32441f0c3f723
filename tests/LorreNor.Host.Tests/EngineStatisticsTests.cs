/*
 * Checks that CollectEvent groups written events by type. For each name it keeps count, sum, min
 * and max, and for each type it returns only the requested number of top names by sum.
 */
using System.Collections.Generic;
using System.Linq;
using LorreNor.Instrumentation;
using Xunit;

namespace LorreNor.Host.Tests
{
    /// <summary>The engine instrumentation's collected statistics (ICollectableStatisticService.CollectEvent).</summary>
    public class EngineStatisticsTests
    {
        [Fact]
        public void Collect_gives_the_top_events_by_sum_per_type_and_starts_a_new_interval()
        {
            using (var statistics = new CollectableStatisticService())
            {
                statistics.WriteEvent(new StatisticEvent("a", 1, 5));
                statistics.WriteEvent(new StatisticEvent("b", 1, 7));
                statistics.WriteEvent(new StatisticEvent("a", 1, 4));
                statistics.WriteEvent(new StatisticEvent("c", 1, 1));
                statistics.WriteEvent(new StatisticEvent("a", 2, 3));

                // Asks for at most 2 names of type 1. There, a sums 5+4=9, b 7 and c 1, so c is
                // dropped; type 2, which has no limit entry, still comes back with its one event.
                var collected = statistics.CollectEvent(new Dictionary<int, int> { { 1, 2 } });

                Assert.Equal(new[] { "a", "b" }, collected[1].Select(e => e.Name));
                var a = collected[1][0];
                Assert.Equal(new long[] { 2, 9, 4, 5 }, new[] { a.Count, a.Sum, a.Min, a.Max });
                Assert.Single(collected[2]);
                // Empty once the earlier collect has started a new interval, here with a null
                // limit map.
                Assert.Empty(statistics.CollectEvent(null));
            }
        }
    }
}
