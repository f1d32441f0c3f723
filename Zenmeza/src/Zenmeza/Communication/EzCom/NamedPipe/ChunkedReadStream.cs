/*
 * Reads data that was split into chunks, the counterpart of ChunkedWriteStream. Each chunk starts
 * with a header of HeaderSize bytes. Byte 0 is 1 when the chunk is the last one, and bytes 1 to 4
 * hold the chunk's total length, header included, low byte first. Read returns only payload bytes
 * and reads the next header whenever the current chunk runs out. After the last chunk is used up,
 * Read returns 0. The stream can only be read forward; seeking, writing, length and position all
 * throw.
 */
namespace Zenmeza.Communication.EzCom.NamedPipe {
	internal sealed class ChunkedReadStream : System.IO.Stream {
		readonly System.IO.Stream stream;

		/// <summary>
		/// Payload bytes of the current chunk not yet returned. It starts at 0 with
		/// isCurrentChunkLast false, so the first Read begins by reading a header.
		/// </summary>
		int leftInCurrentChunk;
		bool isCurrentChunkLast;
		readonly byte[] headerBytes = new byte[ChunkedStreamConstants.HeaderSize];

		static readonly string OperationNotSupportedExceptionMessageFormat = "Операция [{0}] не поддерживается в реализации потока [" + typeof(ChunkedReadStream).FullName + "].";

		public ChunkedReadStream(System.IO.Stream stream) {
			this.stream = stream ?? throw new System.ArgumentNullException("stream");
		}

		public override int Read(byte[] buffer, int offset, int count) {
			int readed = 0;
			while(true) {
				int r;
				// The chunk holds more than the caller wants, so one underlying read is done and
				// its result returned as is, even if it is short.
				if(leftInCurrentChunk > count) {
					r = stream.Read(buffer, offset, count);
					readed += r;
					leftInCurrentChunk -= r;
					return readed;
				}
				if(leftInCurrentChunk > 0) {
					r = stream.Read(buffer, offset, leftInCurrentChunk);
					readed += r;
					// A short read from the underlying stream ends this call with what was read so
					// far, and the rest of the chunk stays counted.
					if(r < leftInCurrentChunk) {
						leftInCurrentChunk -= r;
						return readed;
					}
					leftInCurrentChunk -= r;
					count -= r;
					offset += r;
					// The caller's buffer ended exactly at the chunk's end, so the next header is
					// left for the next call.
					if(count < 1) return readed;
				}
				// The end of the last chunk is the end of the stream: this call returns what it
				// has, and later calls return 0.
				if(isCurrentChunkLast) return readed;
				ReadNextChunkHeader();
			}
		}

		void ReadNextChunkHeader() {
			int offset = 0, left = ChunkedStreamConstants.HeaderSize, readed;
			// The loop is needed because Read may deliver fewer bytes than asked for; it stops
			// early only when the stream reports its end.
			while(left > 0 && (readed = stream.Read(headerBytes, offset, left)) > 0) {
				left -= readed;
				offset += readed;
			}
			if(left > 0) throw new System.InvalidOperationException("Непредвиденное завершение фрагментированного потока в процессе чтения заголовка фрагмента.");
			isCurrentChunkLast = headerBytes[0] == 1;
			// Little-endian length. For example, a length field of 1029 leaves 1029 minus
			// HeaderSize payload bytes.
			int currentLength = headerBytes[1] | (headerBytes[2] << 8) | (headerBytes[3] << 16) | (headerBytes[4] << 24);
			this.leftInCurrentChunk = currentLength - ChunkedStreamConstants.HeaderSize;
		}

		public override void Flush() {
		}

		public override long Seek(long offset, System.IO.SeekOrigin origin) {
			throw new System.NotSupportedException(string.Format(OperationNotSupportedExceptionMessageFormat, "Seek"));
		}

		public override void SetLength(long value) {
			throw new System.NotSupportedException(string.Format(OperationNotSupportedExceptionMessageFormat, "SetLength"));
		}

		public override void Write(byte[] buffer, int offset, int count) {
			throw new System.NotSupportedException(string.Format(OperationNotSupportedExceptionMessageFormat, "Write"));
		}

		public override long Length {
			get { throw new System.NotSupportedException(string.Format(OperationNotSupportedExceptionMessageFormat, "GetLength")); }
		}

		public override bool CanRead {
			get { return true; }
		}

		public override bool CanSeek {
			get { return false; }
		}

		public override bool CanWrite {
			get { return false; }
		}

		public override long Position {
			get { throw new System.NotSupportedException(string.Format(OperationNotSupportedExceptionMessageFormat, "GetPosition")); }
			set { throw new System.NotSupportedException(string.Format(OperationNotSupportedExceptionMessageFormat, "SetPosition")); }
		}
	}
}
