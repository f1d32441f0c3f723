// Stand-in for GalveBex.BlobInfrastructure.CachedBlobService: makes blobs from text and streams for
// one application, in memory up to a segment's size, else in a file of the cache directory; its marker file in the cache directory tells the maintenance service the cache is alive.
using System;
using System.IO;
using System.Text;

namespace GalveBex.BlobInfrastructure
{
	public interface ICachedBlobService
	{
		CachedBlob CreateTextBlob(string text, CachedBlobInfo blobInfo);
		/// <summary>Reads the stream into a blob; maxLength &lt; 0 means no limit.</summary>
		CachedBlob CreateStreamBlob(Stream stream, CachedBlobInfo blobInfo, CachedBlobBuildMode buildMode, long maxLength);
	}

	public sealed class CachedBlobService : ICachedBlobService
	{
		private readonly long maxBytesPerBlob;
		private readonly string directory;

		/// <summary>
		/// Blobs up to the larger of the two first limits (segment / extended segment size, or cleanup threshold / cache limit
		/// as the report client names them) stay in memory; the other limits are not enforced by this stand-in.
		/// </summary>
		public CachedBlobService(string applicationName, string cacheDirecroryPath, long cleanupThreshold, long maxCacheLimit,
			long maxFileSize, long cacheDirectoryMaxSize, long expirationPeriodTicks)
		{
			if (cacheDirecroryPath == null) throw new ArgumentNullException("cacheDirecroryPath");
			ApplicationName = applicationName;
			maxBytesPerBlob = Math.Max(cleanupThreshold, maxCacheLimit);
			directory = cacheDirecroryPath;
			Directory.CreateDirectory(cacheDirecroryPath);
			MarkerFilePath = Path.Combine(cacheDirecroryPath, Guid.NewGuid().ToString("N") + ".marker");
			File.WriteAllText(MarkerFilePath, applicationName ?? string.Empty);
		}

		public string ApplicationName { get; private set; }
		public string MarkerFilePath { get; private set; }

		public CachedBlob CreateTextBlob(string text, CachedBlobInfo blobInfo)
		{
			if (text == null) throw new ArgumentNullException("text");
			return Check(CachedBlob.FromBytes(Encoding.UTF8.GetBytes(text), blobInfo));
		}

		public CachedBlob CreateStreamBlob(Stream stream, CachedBlobInfo blobInfo, CachedBlobBuildMode buildMode, long maxLength)
		{
			if (stream == null) throw new ArgumentNullException("stream");
			var ms = new MemoryStream();
			var buffer = new byte[81920];
			int read;
			while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
			{
				if (maxLength >= 0 && ms.Length + read > maxLength)
					throw new InvalidDataException("Размер сегмента данных превышает " + maxLength + " байт.");
				ms.Write(buffer, 0, read);
			}
			return Check(CachedBlob.FromBytes(ms.ToArray(), blobInfo));
		}

		/// <summary>A blob larger than a segment is kept in a file of the cache directory instead of memory.</summary>
		private CachedBlob Check(CachedBlob blob)
		{
			if (maxBytesPerBlob <= 0 || blob.Length <= maxBytesPerBlob) return blob;
			var path = Path.Combine(directory, Guid.NewGuid().ToString("N") + ".blob");
			File.WriteAllBytes(path, blob.ToArray());
			blob.Dispose();
			return CachedBlob.FromFile(path);
		}
	}
}
