/*
 * Sends each method-call request over a fresh named-pipe connection and reads back the result.
 * Failed attempts are retried within a count limit and a time budget. Invoke writes the request
 * through a chunked write stream and reads the reply through a chunked read stream on the same
 * pipe. Each in-flight stream is kept in a lock-guarded set so that Stop and Dispose can close it
 * and wake any retry wait through a shared event. The provider starts stopped, so Start must run
 * before Invoke.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Threading;

namespace Zenmeza.Communication.EzCom.NamedPipe
{
	public sealed class NamedPipeClientClassicProvider : IClientClassicTransportProvider, IClassicServiceInvoker, IDisposable
	{
		private readonly string serverName;

		private readonly string pipeName;

		/// <summary>
		/// Passed to Connect in milliseconds; the default of 1 ms makes an attempt fail almost at
		/// once when no server is listening.
		/// </summary>
		private readonly int connectTimeoutMs;

		private readonly int maxAttemptsPerRequest;

		/// <summary>
		/// Total budget in milliseconds for all attempts and waits of one Invoke, measured from the
		/// call's start.
		/// </summary>
		private readonly int maxTimePerRequestMs;

		private readonly object locker;

		/// <summary>
		/// Streams of attempts now in progress; only changed under locker, so Stop and Dispose can
		/// close them mid-call.
		/// </summary>
		private readonly HashSet<NamedPipeClientStream> activeStreams;

		private bool isStopped;

		/// <summary>
		/// Set by Stop and Dispose to cut short the pause between retries; Start resets it.
		/// </summary>
		private readonly ManualResetEventSlim stopEvent;

		private bool isDisposed;

		public NamedPipeClientClassicProvider(string serverName, string pipeName, int connectTimeoutMs = 1, int maxAttemptsPerRequest = 2, int maxTimePerRequestMs = 1000)
		{
			this.serverName = serverName;
			this.pipeName = pipeName;
			this.connectTimeoutMs = connectTimeoutMs;
			this.maxAttemptsPerRequest = maxAttemptsPerRequest;
			this.maxTimePerRequestMs = maxTimePerRequestMs;
			locker = new object();
			// A new provider rejects Invoke until Start is called.
			isStopped = true;
			stopEvent = new ManualResetEventSlim();
			activeStreams = new HashSet<NamedPipeClientStream>(Enumerable.Repeat<NamedPipeClientStream>(null, 32));
			activeStreams.Clear();
		}

		[DebuggerStepThrough]
		public MethodInvokeResult Invoke(MethodInvokeRequest request)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException("Транспортный провайдер коммуникационного взаимодействия уже разрушен.");
			}
			if (isStopped)
			{
				throw new InvalidOperationException("Транспортный провайдер коммуникационного взаимодействия остановлен.");
			}
			Stopwatch stopwatch = Stopwatch.StartNew();
			Exception[] failures = null;
			int attempts = 0;
			while (true)
			{
				NamedPipeClientStream namedPipeClientStream = new NamedPipeClientStream(serverName, pipeName, PipeDirection.InOut, PipeOptions.Asynchronous);
				// The state is checked again under the lock so a stream is never registered after
				// Stop or Dispose has already closed the set.
				lock (locker)
				{
					if (isDisposed)
					{
						throw new ObjectDisposedException("Транспортный провайдер коммуникационного взаимодействия уже разрушен.");
					}
					if (isStopped)
					{
						throw new InvalidOperationException("Транспортный провайдер коммуникационного взаимодействия остановлен.");
					}
					activeStreams.Add(namedPipeClientStream);
				}
				try
				{
					namedPipeClientStream.Connect(connectTimeoutMs);
					// The write streams are disposed before the reply is read, closing out the
					// request side; the 16384-byte array is the buffer handed to the chunked
					// writer.
					using (ChunkedWriteStream chunkedWriteStream = new ChunkedWriteStream(namedPipeClientStream, new byte[16384]))
					{
						using (BinaryWriter binaryWriter = new BinaryWriter(chunkedWriteStream))
						{
							MethodInvokeRequestMessage.FromRequest(request).Write(binaryWriter);
						}
					}
					using (ChunkedReadStream chunkedReadStream = new ChunkedReadStream(namedPipeClientStream))
					{
						using (BinaryReader binaryReader = new BinaryReader(chunkedReadStream))
						{
							return MethodInvokeResultMessage.Read(binaryReader).ToResult();
						}
					}
				}
				catch (Exception ex)
				{
					// Only failed attempts reach here, so slot [attempts] always matches the attempt that
					// failed.
					if (failures == null)
					{
						failures = new Exception[maxAttemptsPerRequest];
						failures[0] = ex;
					}
					else
					{
						failures[attempts] = ex;
					}
				}
				finally
				{
					NamedPipeProviderHelpers.SafeDispose(namedPipeClientStream);
					// A throw here replaces both a returned result and a caught failure, so a Stop
					// or Dispose during an attempt surfaces as its own exception.
					lock (locker)
					{
						if (isDisposed)
						{
							throw new ObjectDisposedException("Транспортный провайдер коммуникационного взаимодействия уже разрушен.");
						}
						if (isStopped)
						{
							throw new InvalidOperationException("Транспортный провайдер коммуникационного взаимодействия остановлен.");
						}
						activeStreams.Remove(namedPipeClientStream);
					}
				}
				attempts++;
				long remainingMs = maxTimePerRequestMs - stopwatch.ElapsedMilliseconds;
				int remainingAttempts = maxAttemptsPerRequest - attempts;
				if (remainingMs < 1 || remainingAttempts < 1)
				{
					break;
				}
				// The remaining budget is split evenly over the attempts left. With the defaults
				// of 2 attempts and 1000 ms, a first failure after 50 ms gives 950 / 1 = 950 ms of
				// waiting before the last try.
				int millisecondsTimeout = (int)(remainingMs / remainingAttempts);
				// Wait returns true once stopEvent is set, ending the retries early.
				if (stopEvent.Wait(millisecondsTimeout))
				{
					throw new InvalidOperationException("Транспортный провайдер коммуникационного взаимодействия остановлен.");
				}
			}
			string message = $"Не удалось выполнить передачу транспортного сообщения (попыток: {attempts}/{maxAttemptsPerRequest}, время: {stopwatch.ElapsedMilliseconds}/{maxTimePerRequestMs}мс.)";
			// One failure becomes the inner exception directly; two or more are wrapped in an
			// AggregateException.
			if (failures == null || 1 > attempts)
			{
				throw new InvalidOperationException(message);
			}
			if (2 > attempts)
			{
				throw new InvalidOperationException(message, failures[0]);
			}
			if (attempts < maxAttemptsPerRequest)
			{
				// When the time budget ends the loop early, the array is trimmed so it holds no
				// empty slots.
				Array.Resize(ref failures, attempts);
			}
			throw new InvalidOperationException(message, new AggregateException(failures));
		}

		public void Start()
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException("Транспортный провайдер коммуникационного взаимодействия уже разрушен.");
			}
			// The unlocked check only skips work for a provider that is already started; the flag
			// itself is written under the lock.
			if (!isStopped)
			{
				return;
			}
			lock (locker)
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException("Транспортный провайдер коммуникационного взаимодействия уже разрушен.");
				}
				isStopped = false;
				stopEvent.Reset();
			}
		}

		public void Stop()
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException("Транспортный провайдер коммуникационного взаимодействия уже разрушен.");
			}
			if (isStopped)
			{
				return;
			}
			lock (locker)
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException("Транспортный провайдер коммуникационного взаимодействия уже разрушен.");
				}
				isStopped = true;
				// Setting the event wakes retry waits. Disposing the registered streams makes
				// in-flight Connect, write or read calls fail, after which their Invoke throws
				// from its finally block.
				stopEvent.Set();
				foreach (NamedPipeClientStream activeStream in activeStreams)
				{
					NamedPipeProviderHelpers.SafeDispose(activeStream);
				}
				activeStreams.Clear();
			}
		}

		public void Dispose()
		{
			if (isDisposed)
			{
				return;
			}
			lock (locker)
			{
				if (!isDisposed)
				{
					// Repeated calls do nothing. isStopped is left unchanged, but Invoke, Start
					// and Stop check isDisposed before it.
					isDisposed = true;
					stopEvent.Set();
					foreach (NamedPipeClientStream activeStream in activeStreams)
					{
						NamedPipeProviderHelpers.SafeDispose(activeStream);
					}
					activeStreams.Clear();
				}
			}
		}
	}
}
