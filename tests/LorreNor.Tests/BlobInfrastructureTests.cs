using System;
using System.IO;
using GalveBex.BlobInfrastructure;
using LorreNor.BlobInfrastructure.Registration;
using LorreNor.Tests.Impl;
using Xunit;

namespace LorreNor.Tests
{
	// Blob infrastructure (LorreNor BlobInfrastructure): a blob-segment service registered with the maintenance service is shut
	// down by its registration: taken off maintenance and its temporary files removed.
	public class BlobInfrastructureTests
	{
		[Fact]
		public void Shutdown_unregisters_the_blob_service_and_removes_its_files()
		{
			var dir = Path.Combine(Path.GetTempPath(), "lorrenor-blob-" + Guid.NewGuid().ToString("N"));
			var log = new NullInstrumentation();
			using (var maintenance = new CachedBlobMaintenanceService(new CachedBlobMaintenanceInstrumentationAdapter(log), new CachedBlobDateTimeNowService(),
				new CachedBlobMaintenanceService.Settings { CleanupIntervalSec = 3600, MaintainIntervalSec = 3600, InitialCleanupPauseSec = 3600, MinIterationIntervalSec = 60, ServiceDeadTimeSec = 3600 }))
			{
				maintenance.Start();   // as the registration strategies do
				var blobs = new CachedBlobService("tests", dir, 16, 16, 1024, 1 << 20, 0);
				Assert.True(maintenance.TryRegisterMaintainedService(blobs.MarkerFilePath));
				blobs.CreateTextBlob(new string('x', 100), null);   // larger than a segment: kept in a file of the directory
				var registration = new CachedBlobServiceRegistrationInfo(blobs, maintenance);

				registration.SafeShutdownService(log, "test");
				Assert.False(Directory.Exists(dir));
				Assert.False(maintenance.TryUnregisterMaintainedService(blobs.MarkerFilePath));

				// a second shutdown finds no service: it only logs
				int written = log.Written;
				registration.SafeShutdownService(log, "test");
				Assert.Equal(written + 1, log.Written);
			}
		}
	}
}
