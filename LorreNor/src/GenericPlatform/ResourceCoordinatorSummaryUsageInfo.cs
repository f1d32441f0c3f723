/*
 * Two-level holder of usage figures: a summary wraps a list of coordinator records, and each
 * record wraps a list of controller records beside its own name, threshold and counters.
 */
using System.Collections.Generic;

namespace LorreNor.GenericPlatform
{
	internal class ResourceCoordinatorSummaryUsageInfo
	{
		public ResourceCoordinatorSummaryUsageInfo(List<ResourceCoordinatorUsageInfo> items)
		{
			Items = items;
		}

		public List<ResourceCoordinatorUsageInfo> Items { get; }
	}

	internal class ResourceCoordinatorUsageInfo
	{
		public ResourceCoordinatorUsageInfo(List<ResourceControllerUsageInfo> items)
		{
			// Stores the caller's list reference itself; Items has no setter, but the list stays
			// mutable through it.
			Items = items;
		}

		public string Name { get; set; }
		public List<ResourceControllerUsageInfo> Items { get; }
		public int Threshold { get; set; }
		public long EntryCount { get; set; }
		public int ExecutingCount { get; set; }
		public int QueueCount { get; set; }
		public long ExitCount { get; set; }
	}
}
