/*
 * Splits written data into chunks in the format ChunkedReadStream reads. Bytes are copied into the
 * supplied chunk array after a HeaderSize gap. Each time the array fills, the header is filled in
 * and the whole chunk goes to the underlying stream. Flush does nothing, so data only leaves when
 * a chunk fills or when the stream is disposed. Dispose sends the remaining bytes as a chunk
 * marked last, even when that chunk has no payload.
 */
namespace Zenmeza.Communication.EzCom.NamedPipe {
	internal sealed class ChunkedWriteStream : System.IO.Stream {
		readonly System.IO.Stream stream;
		/// <summary>
		/// Working buffer used for every chunk; its length is the size of the largest chunk sent,
		/// header included.
		/// </summary>
		readonly byte[] chunk;
		readonly int chunkSize;
		int chunkOffset;
		bool isFinalized = false;

		static readonly string OperationNotSupportedExceptionMessageFormat = "Операция [{0}] не поддерживается в реализации потока [" + typeof(ChunkedWriteStream).FullName + "].";

		public ChunkedWriteStream(System.IO.Stream stream, byte[] chunk) {
			this.stream = stream ?? throw new System.ArgumentNullException("stream");
			this.chunk = chunk ?? throw new System.ArgumentNullException("chunk");
			this.chunkOffset = ChunkedStreamConstants.HeaderSize;
			this.chunkSize = chunk.Length;
		}

		public override void Write(byte[] buffer, int offset, int count) {
			while(true) {
				int freeInChunk = chunkSize - chunkOffset;
				// The test is strict, so a write that exactly fills the chunk takes the path below
				// and sends the full chunk at once. For example, with 10 bytes free and count 10,
				// all 10 are copied, the chunk is sent and left is 0.
				if(count < freeInChunk) {
					System.Array.Copy(buffer, offset, chunk, chunkOffset, count);
					chunkOffset += count;
					return;
				}
				System.Array.Copy(buffer, offset, chunk, chunkOffset, freeInChunk);
				chunkOffset += freeInChunk;
				int left = count - freeInChunk;
				FlushChunk(false);
				if(left < 1) return;
				offset += freeInChunk;
				count = left;
			}
		}

		protected override void Dispose(bool disposing) {
			// Called from a finalizer, the final chunk is not written, since the underlying stream
			// may already be gone.
			if(!disposing) return;
			FlushChunk(true);
		}

		void FlushChunk(bool isLastChunk) {
			// Once the last chunk is written, later calls such as a second Dispose send nothing.
			if(isFinalized) return;
			if(isLastChunk) {
				chunk[0] = 1;
				isFinalized = true;
			} else {
				chunk[0] = 0;
			}
			// The length counts the header bytes too, which is why the reader subtracts
			// HeaderSize.
			int currentLength = chunkOffset;
			chunk[1] = (byte)currentLength;
			chunk[2] = (byte)(currentLength >> 8);
			chunk[3] = (byte)(currentLength >> 16);
			chunk[4] = (byte)(currentLength >> 24);
			stream.Write(chunk, 0, currentLength);
			// Resets past the header gap so the next bytes start a new chunk.
			chunkOffset = ChunkedStreamConstants.HeaderSize;
		}

		public override void Flush() {
		}

		public override long Seek(long offset, System.IO.SeekOrigin origin) {
			throw new System.NotSupportedException(string.Format(OperationNotSupportedExceptionMessageFormat, "Seek"));
		}

		public override void SetLength(long value) {
			throw new System.NotSupportedException(string.Format(OperationNotSupportedExceptionMessageFormat, "SetLength"));
		}

		public override int Read(byte[] buffer, int offset, int count) {
			throw new System.NotSupportedException(string.Format(OperationNotSupportedExceptionMessageFormat, "Read"));
		}

		public override bool CanRead {
			get { return false; }
		}

		public override bool CanSeek {
			get { return false; }
		}

		public override bool CanWrite {
			get { return true; }
		}

		public override long Length {
			get { throw new System.NotSupportedException(string.Format(OperationNotSupportedExceptionMessageFormat, "GetLength")); }
		}

		public override long Position {
			get { throw new System.NotSupportedException(string.Format(OperationNotSupportedExceptionMessageFormat, "GetPosition")); }
			set { throw new System.NotSupportedException(string.Format(OperationNotSupportedExceptionMessageFormat, "SetPosition")); }
		}
	}
}
