/*
 * A responder thread on a free loopback UDP port answers one SNTP request as a server whose clock
 * runs two hours ahead. The SntpTimeService is pointed at it through app settings. The test waits
 * for the answer, then polls until the service's UTC time has taken on the offset.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using LorreNor.Instrumentation;
using LorreNor.TimeService;
using Xunit;

namespace LorreNor.Tests.Impl
{
	// TimeService: the SNTP time service synchronises its clock with a server (here a responder on 127.0.0.1).
	public class SntpTimeServiceTests
	{
		/// <summary>
		/// The NTP timestamp epoch, 1 January 1900 UTC.
		/// </summary>
		static readonly DateTime Epoch = new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc);

		/// <summary>
		/// Writes a 64-bit NTP timestamp big-endian: whole seconds go in the first four bytes, and
		/// the millisecond remainder, scaled to a 32-bit fraction, in the next four. For example,
		/// 500 ms gives 0x80000000. Only the low 32 bits of the seconds are kept.
		/// </summary>
		static void WriteTimestamp(byte[] packet, int offset, DateTime utc)
		{
			var ms = (ulong)(utc - Epoch).TotalMilliseconds;
			ulong seconds = ms / 1000, fraction = (ms % 1000) * 0x100000000UL / 1000;
			for (var i = 3; i >= 0; i--) { packet[offset + i] = (byte)seconds; seconds >>= 8; }
			for (var i = 7; i >= 4; i--) { packet[offset + i] = (byte)fraction; fraction >>= 8; }
		}

		/// <summary>Answers one SNTP request as a server whose clock runs <paramref name="skew"/> ahead.</summary>
		static int StartResponder(TimeSpan skew, ManualResetEventSlim answered)
		{
			var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
			var port = ((IPEndPoint)udp.Client.LocalEndPoint).Port;
			new Thread(() =>
			{
				using (udp)
				{
					var client = new IPEndPoint(IPAddress.Any, 0);
					// Blocks until one request arrives; the background thread does not keep the
					// process alive if none comes.
					var request = udp.Receive(ref client);
					var reply = new byte[48];
					reply[0] = 0x24; // version 4, server mode
					// Byte 1 is the stratum; 1 marks a primary server.
					reply[1] = 1;
					Array.Copy(request, 40, reply, 24, 8); // originate = client transmit time
					var serverNow = DateTime.UtcNow + skew;
					// The receive and transmit timestamps both carry the skewed server time.
					WriteTimestamp(reply, 32, serverNow);
					WriteTimestamp(reply, 40, serverNow);
					udp.Send(reply, reply.Length, client);
					answered.Set();
				}
			}) { IsBackground = true }.Start();
			return port;
		}

		[Fact]
		public void Service_takes_the_time_of_the_sntp_server()
		{
			var skew = TimeSpan.FromHours(2);
			var answered = new ManualResetEventSlim();
			// Host and port point at the responder, with a 30-second timeout and a 10-minute
			// synchronisation interval.
			var settings = new AppSettingsSection();
			settings.Settings.Add("SntpHost", "127.0.0.1");
			settings.Settings.Add("SntpHostPort", StartResponder(skew, answered).ToString());
			settings.Settings.Add("SntpTimeout", "00:00:30");
			settings.Settings.Add("SntpSynchInterval", "00:10:00");

			using (var service = new SntpTimeService(null, new NullInstrumentation(), settings))
			{
				Assert.True(answered.Wait(TimeSpan.FromSeconds(60)));
				var deadline = Stopwatch.StartNew();
				// Polls every 20 ms, for up to 30 seconds, until the service's time is more than
				// an hour ahead of the local clock.
				while ((service.GetUtcTime() - DateTime.UtcNow) < TimeSpan.FromHours(1) && deadline.Elapsed < TimeSpan.FromSeconds(30))
					Thread.Sleep(20);

				var correction = service.GetUtcTime() - DateTime.UtcNow;
				// The two-hour skew is 120 minutes; a minute either side allows for delay and
				// polling.
				Assert.InRange(correction.TotalMinutes, 119, 121);
			}
		}
	}
}
