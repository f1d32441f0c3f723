/*
 * Passes bytes from a writer to a reader through a queue of copied chunks under one lock: Write
 * enqueues and wakes waiters, Read waits for a chunk or the end and returns at most the rest of
 * one chunk, and Dispose marks the end. TaskPool queues a callback with its state on the thread
 * pool.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace LorreNor.Shared.Threading.Tasks
{
	/// <summary>
	/// A one-way pipe in memory: one side writes, the other reads what was written (a read waits for data).
	/// Disposing ends the writing: the reader gets the rest, then end of data.
	/// </summary>
	public sealed class ReadWriteStream : Stream
	{
		private readonly Queue<byte[]> chunks = new Queue<byte[]>();
		/// <summary>
		/// A partly read chunk and its offset carry over to the next Read.
		/// </summary>
		private byte[] current;
		private int offsetInCurrent;
		private bool completed;

		public override bool CanRead => true;
		public override bool CanSeek => false;
		public override bool CanWrite => !completed;
		public override long Length => throw new NotSupportedException();
		public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
		public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
		public override void SetLength(long value) => throw new NotSupportedException();
		public override void Flush() { lock (chunks) Monitor.PulseAll(chunks); }

		public override void Write(byte[] buffer, int offset, int count)
		{
			if (buffer == null) throw new ArgumentNullException(nameof(buffer));
			// A zero-length write returns before the completed check, so it doesn't throw after
			// Dispose.
			if (count == 0) return;
			// Copied so the caller may reuse its buffer once Write returns.
			var chunk = new byte[count];
			Buffer.BlockCopy(buffer, offset, chunk, 0, count);
			lock (chunks)
			{
				if (completed) throw new ObjectDisposedException(nameof(ReadWriteStream));
				chunks.Enqueue(chunk);
				Monitor.PulseAll(chunks);
			}
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			if (buffer == null) throw new ArgumentNullException(nameof(buffer));
			if (count == 0) return 0;
			lock (chunks)
			{
				// Rechecked after every wake: PulseAll wakes all readers, and Flush wakes them
				// with nothing new.
				while (current == null)
				{
					if (chunks.Count > 0) { current = chunks.Dequeue(); offsetInCurrent = 0; }
					else if (completed) return 0;
					else Monitor.Wait(chunks);
				}
				// Chunks of 3 and 5 bytes read with count 10 give 3, then 5; count 2 on the 5-byte
				// chunk gives 2 and leaves offset 2.
				var n = Math.Min(count, current.Length - offsetInCurrent);
				Buffer.BlockCopy(current, offsetInCurrent, buffer, offset, n);
				offsetInCurrent += n;
				if (offsetInCurrent == current.Length) current = null;
				return n;
			}
		}

		protected override void Dispose(bool disposing)
		{
			lock (chunks)
			{
				completed = true;
				Monitor.PulseAll(chunks);
			}
			base.Dispose(disposing);
		}
	}

	/// <summary>Runs callbacks on the thread pool.</summary>
	public static class TaskPool
	{
		public static void ScheduleCallback(Action<object> callback, object state)
		{
			if (callback == null) throw new ArgumentNullException(nameof(callback));
			ThreadPool.QueueUserWorkItem(s => callback(s), state);
		}
	}
}
