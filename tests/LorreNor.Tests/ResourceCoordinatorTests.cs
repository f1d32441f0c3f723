/*
 * Checks ResourceCoordinatorService's task barrier under governance settings with a base threshold
 * of 1. The coordinator returned for ResourceContext.Empty admits one task at once and makes the
 * next one wait. A waiting task that is disposed drops out of the queue, and the task queued after
 * it is admitted once the running task ends.
 */
using System.Collections.Generic;
using System.Threading;
using LorreNor.GenericPlatform;
using Xunit;

namespace LorreNor.Tests
{
	// The resource coordinator (LorreNor GenericPlatform): one coordinator per resource name, whose task barrier admits
	// tasks up to the base threshold and queues the rest for the subsystem controllers.
	public class ResourceCoordinatorTests
	{
		/// <summary>
		/// Base threshold 1 for every resource and a Timeout of -1.
		/// </summary>
		sealed class Governance : IResourceManagerGovernanceService
		{
			public int BaseThreshold => 1;
			public int Timeout => -1;
			public int GetBaseThreshold(string resourceName) => 1;
			public GovernanceSettings GetGovernanceSettings(string resourceName, string subsystem) => new GovernanceSettings("green", 5, 5, 1, -1, string.Empty);
		}

		[Fact]
		public void A_context_without_a_name_gets_the_shared_coordinator_whose_queue_skips_a_disposed_task()
		{
			var service = new ResourceCoordinatorService(CancellationToken.None);
			var coordinator = ((IResourceCoordinatorService)service).GetResourceCoordinator(ResourceContext.Empty);
			var usage = new ResourceUsageContext("s", true, false);
			coordinator.GetResourceController(usage);
			((IResourceCoordinatorInternalService)service).RefreshSettings(new Governance(), 1, new List<System.Exception>());
			var controller = coordinator.GetResourceController(usage);

			var running = coordinator.GetTaskController(null, usage, controller);
			// Traced with threshold 1: running is admitted at once, and timedOut is still blocked
			// after 10 ms.
			Assert.True(running.Wait(0));
			var timedOut = coordinator.GetTaskController(null, usage, controller);
			Assert.False(timedOut.Wait(10));
			timedOut.Dispose();
			// Queued behind the disposed timedOut; it is admitted only after running is disposed.
			var next = coordinator.GetTaskController(null, usage, controller);
			running.Dispose();
			Assert.True(next.Wait(1000));
			next.Dispose();
		}
	}
}
