/*
 * Writes a stress configuration to a temp file: Save and Load get a chain with rate 2 whose
 * ThrowException strategy throws InvalidOperationException "boom". The test checks that the first
 * Save call passes and the second throws, that an unlisted method passes, and that after Stop two
 * Load calls both pass.
 */
using System;
using System.IO;
using System.Threading;
using LorreNor.StressEmulator;
using Xunit;

namespace LorreNor.Tests
{
	public class StressEmulatorTests
	{
		[Fact]
		public void ConfiguredMethodFailsOnEverySecondCallUntilStopped()
		{
			var path = Path.Combine(Path.GetTempPath(), "stress-" + Guid.NewGuid().ToString("N") + ".xml");
			File.WriteAllText(path,
				"<stress><methods><method name=\"Save, Load\" trigger=\"iteration\"><chain rate=\"2\">" +
				"<strategy name=\"ThrowException\" message=\"boom\" exception=\"System.InvalidOperationException\" />" +
				"</chain></method></methods></stress>");
			// Instance is shared, so Stop runs in the finally block and the file is deleted even
			// when an assertion fails.
			var emulator = StressEmulatorService.Instance;
			var log = new System.Collections.Generic.List<string>();
			try
			{
				emulator.Start(path, CancellationToken.None, (type, category, message) => log.Add(message));
				Assert.True(emulator.IsEnabled);
				emulator.Emulate("Save", "a");
				Assert.Equal("boom", Assert.Throws<InvalidOperationException>(() => emulator.Emulate("Save", "a")).Message);
				emulator.Emulate("Other", "a");
			}
			finally
			{
				emulator.Stop();
				File.Delete(path);
			}
			Assert.False(emulator.IsEnabled);
			emulator.Emulate("Load", "a");
			emulator.Emulate("Load", "a");
		}
	}
}
