/*
 * Wraps a FileStream opened for reading, so a profile file can be handed out as a stream that
 * refuses writes. Reads, seeks and position changes pass through to the inner stream. SetLength
 * and Write throw, and CanWrite reports false.
 */
using System;
using System.IO;

namespace SharedConfig
{
    /// <summary>
    /// Полная копия <see cref="FileStream"/>, изменяющая "права доступа" на ReadOnly
    /// </summary>
    internal sealed class ProfileStream : Stream
    {
        private readonly FileStream stream;

        public ProfileStream(string filePath)
        {
            // FileShare.Read lets other readers open the file but blocks writers while this stream
            // is open; a missing file throws here.
            this.stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
        }

        public override void Flush()
        {
            // Nothing is ever written through this wrapper, so the call only forwards to the inner
            // stream.
            stream.Flush();
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            return stream.Read(buffer, offset, count);
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            return stream.Seek(offset, origin);
        }

        public override void SetLength(long value)
        {
            throw new InvalidOperationException("Модификация запрещена");
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            throw new InvalidOperationException("Модификация запрещена");
        }

        protected override void Dispose(bool disposing)
        {
            // The wrapper owns the inner stream, and closing it releases the share lock on the
            // file.
            if (disposing) stream.Dispose();
            base.Dispose(disposing);
        }

        public override bool CanRead
        {
            get { return stream.CanRead; }
        }

        public override bool CanSeek
        {
            get { return stream.CanSeek; }
        }

        public override bool CanWrite
        {
            get { return false; }
        }

        public override long Length
        {
            get { return stream.Length; }
        }

        public override long Position
        {
            get { return stream.Position; }
            set { stream.Position = value; }
        }
    }
}
