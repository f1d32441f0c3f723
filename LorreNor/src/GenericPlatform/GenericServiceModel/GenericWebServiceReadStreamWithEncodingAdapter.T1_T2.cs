/*
 * Wraps a read-only, non-seekable stream so that readers first receive the encoding's preamble
 * bytes and then the wrapped stream's content. The readAction delegate starts as PreambleRead and
 * is swapped to the base Read once the whole preamble has been handed out, so later reads skip the
 * preamble bookkeeping.
 */
using System;
using System.Text;
using System.IO;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	internal class GenericWebServiceReadStreamWithEncodingAdapter<TStream, TContext> : GenericWebServiceStreamAdapter<TStream, TContext>
		where TStream : Stream
	{
		private readonly Encoding encoding;
		private readonly byte[] preamble;
		private readonly int preambleLength;
		private int preamblePosition;
		/// <summary>
		/// Holds the current read strategy; it changes exactly once, from PreambleRead to the base
		/// Read.
		/// </summary>
		private Func<byte[], int, int, int> readAction;

		public GenericWebServiceReadStreamWithEncodingAdapter(TStream stream, TContext context, AdapterAction closeAction, AdapterAction disposeAction, Encoding encoding)
			: base(stream, context, closeAction, disposeAction)
		{
			this.encoding = encoding ?? throw new ArgumentNullException("encoding");
			preamble = encoding.GetPreamble();
			readAction = PreambleRead;
			preamblePosition = 0;
			preambleLength = preamble.Length;
		}

		public override bool CanSeek => false;

		public override bool CanWrite => false;

		public override long Seek(Int64 offset, SeekOrigin origin)
		{
			throw new NotSupportedException();
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			return readAction(buffer, offset, count);
		}

		/// <summary>
		/// Example with a 3-byte preamble: Read with count 2 copies 2 bytes and returns 2. The next
		/// Read with count 10 copies the last byte, switches over, and fills up to 9 more bytes
		/// from the stream at offset + 1. With an empty preamble, the first call copies nothing and
		/// switches immediately.
		/// </summary>
		private int PreambleRead(byte[] buffer, int offset, int count)
		{
			var readLength = preambleLength - preamblePosition;
			var returnedValue = count >= readLength ? readLength : count;
			System.Array.Copy(preamble, preamblePosition, buffer, offset, returnedValue);
			preamblePosition += returnedValue;

			if (preamblePosition < preambleLength)
				return returnedValue;

			readAction = base.Read;
			return returnedValue + readAction(buffer, offset + returnedValue, count - returnedValue);
		}
	}
}
