// Stand-in for GalveBex.BlobInfrastructure.CachedBlob: an immutable blob held in memory or backed by a file.
using System;
using System.IO;

namespace GalveBex.BlobInfrastructure
{
	/// <summary>Name, extension and dates of a blob's content.</summary>
	[Serializable]
	public sealed class CachedBlobInfo
	{
		public CachedBlobInfo(string blobName, string extension, DateTime createDateUtc, DateTime modifyDateUtc)
		{
			BlobName = blobName; Extension = extension; CreateDateUtc = createDateUtc; ModifyDateUtc = modifyDateUtc;
		}
		public string BlobName { get; private set; }
		public string Extension { get; private set; }
		public DateTime CreateDateUtc { get; private set; }
		public DateTime ModifyDateUtc { get; private set; }
	}

	/// <summary>How a blob is built from a stream: read through once, or loaded whole.</summary>
	public enum CachedBlobBuildMode { OpenSequentally, LoadToMemory }

	[Serializable]
	public sealed class CachedBlob : IDisposable
	{
		private byte[] data;
		private bool disposed;
		private readonly string filePath;

		private CachedBlob(byte[] data, string filePath) { this.data = data; this.filePath = filePath; }

		/// <summary>Name, extension and dates of the blob's source (file name and times for a file blob).</summary>
		public CachedBlobInfo BlobInfo { get; private set; }
		public long GetLength() { return Length; }
		public static CachedBlob FromBytes(byte[] data, CachedBlobInfo blobInfo)
		{
			var blob = FromBytes(data);
			blob.BlobInfo = blobInfo;
			return blob;
		}

		public static readonly CachedBlob Empty = new CachedBlob(new byte[0], null);
		public static CachedBlob FromBytes(byte[] data)
		{
			if (data == null) throw new ArgumentNullException("data");
			return new CachedBlob((byte[])data.Clone(), null);
		}
		public static CachedBlob FromStream(Stream stream)
		{
			if (stream == null) throw new ArgumentNullException("stream");
			var ms = new MemoryStream();
			stream.CopyTo(ms);
			return new CachedBlob(ms.ToArray(), null);
		}
		public static CachedBlob FromFile(string path)
		{
			if (!File.Exists(path)) throw new FileNotFoundException("Blob file not found.", path);
			var info = new FileInfo(path);
			return new CachedBlob(null, path)
			{
				BlobInfo = new CachedBlobInfo(Path.GetFileNameWithoutExtension(path), info.Extension, info.CreationTimeUtc, info.LastWriteTimeUtc)
			};
		}

		public long Length { get { CheckAlive(); return data != null ? data.Length : new FileInfo(filePath).Length; } }
		public bool IsNullOrEmpty { get { return Length == 0; } }
		/// <summary>Releases the blob; reading it afterwards throws.</summary>
		public void Dispose() { disposed = true; data = null; }
		private void CheckAlive() { if (disposed) throw new ObjectDisposedException("CachedBlob"); }
		public Stream OpenRead()
		{
			CheckAlive();
			return data != null ? new MemoryStream(data, false) : File.OpenRead(filePath);
		}
		public Stream OpenReader() { return OpenRead(); }
		public byte[] ToArray() { CheckAlive(); return data != null ? (byte[])data.Clone() : File.ReadAllBytes(filePath); }

		/// <summary>A held reference to a blob instance (keeps the blob alive while a reader uses it).</summary>
		public sealed class Scape
		{
			public Scape(CachedBlob blob) { if (blob == null) throw new ArgumentNullException("blob"); Blob = blob; }
			public CachedBlob Blob { get; private set; }
		}
	}
}
