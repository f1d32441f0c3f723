using System;
using System.IO;
using GalveBex.BlobInfrastructure;
using Newtonsoft.Json;

namespace LorreNor.GenericPlatform.Automation
{
	/// <summary>
	/// The next length bytes of a transport stream (a length-prefixed part of a script request or
	/// response); closing it leaves the underlying stream open.
	/// </summary>
	sealed class TransportSubStream : Stream
	{
		readonly Stream stream;
		long remaining;

		public TransportSubStream(Stream stream, long length)
		{
			if (stream == null) throw new ArgumentNullException("stream");
			if (length < 0) throw new ArgumentOutOfRangeException("length");
			this.stream = stream;
			remaining = length;
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			if (remaining == 0) return 0;
			int read = stream.Read(buffer, offset, (int)Math.Min(count, remaining));
			if (read == 0) throw new EndOfStreamException("Поток передачи скрипта закончился раньше объявленной длины.");
			remaining -= read;
			return read;
		}

		public override bool CanRead { get { return true; } }
		public override bool CanSeek { get { return false; } }
		public override bool CanWrite { get { return false; } }
		public override long Length { get { throw new NotSupportedException(); } }
		public override long Position { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		public override void Flush() { }
		public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
		public override void SetLength(long value) { throw new NotSupportedException(); }
		public override void Write(byte[] buffer, int offset, int count) { throw new NotSupportedException(); }
	}

	/// <summary>Reads whole blocks from a network stream (which may return fewer bytes per read); disposing closes the stream.</summary>
	sealed class RemoteStreamReader : IDisposable
	{
		readonly Stream stream;

		public RemoteStreamReader(Stream stream) { this.stream = stream; }

		/// <summary>Reads until count bytes or the end of the stream; returns the number read.</summary>
		public int ReadBlock(byte[] buffer, int offset, int count)
		{
			int total = 0, read;
			while (total < count && (read = stream.Read(buffer, offset + total, count - total)) > 0)
				total += read;
			return total;
		}

		public void Dispose() { stream.Dispose(); }
	}

	/// <summary>Writes a CachedBlob into the script transport JSON as a CachedBlobTransportContainer (name, dates, content) and reads it back.</summary>
	sealed class CachedBlobJsonConverter : JsonConverter
	{
		public override bool CanConvert(Type objectType) { return typeof(CachedBlob).IsAssignableFrom(objectType); }

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			var blob = (CachedBlob)value;
			var info = blob.BlobInfo;
			serializer.Serialize(writer, info == null
				? new CachedBlobTransportContainer(null, null, default(DateTime), default(DateTime), blob.ToArray())
				: new CachedBlobTransportContainer(info, blob.ToArray()));
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			if (reader.TokenType == JsonToken.Null) return null;
			var c = serializer.Deserialize<CachedBlobTransportContainer>(reader);
			return c.BlobName == null && c.Extension == null
				? CachedBlob.FromBytes(c.Buffer)
				: CachedBlob.FromBytes(c.Buffer, new CachedBlobInfo(c.BlobName, c.Extension, c.CreateDateUtc, c.ModifyDateUtc));
		}
	}
}
