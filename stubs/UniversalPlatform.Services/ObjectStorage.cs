// Stand-in for the UniversalPlatform object storage client: records are the *.xml files of a folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UniversalPlatform.ObjectStorage
{
	/// <summary>One stored object: its text and version.</summary>
	public sealed class ObjectRecord
	{
		public ObjectRecord(string key, long version, string record) { Key = key; Version = version; Record = record; }
		public string Key { get; private set; }
		public long Version { get; private set; }
		public string Record { get; private set; }
	}

	public interface IObjectStorage
	{
		/// <summary>Identity of the store contents; changes when a record changes.</summary>
		string GetStoreId();
		IEnumerable<ObjectRecord> GetRecords();
	}

	/// <summary>Where the storage is (read from a JSON configuration file).</summary>
	public sealed class StorageConfiguration
	{
		public string Path { get; set; }
		public string StoreName { get; set; }

		public void UpdateFrom(StorageConfiguration other)
		{
			if (other == null) throw new ArgumentNullException("other");
			Path = other.Path;
			StoreName = other.StoreName;
		}
	}

	/// <summary>Reads the records of the configured folder; a record's version is its last write time.</summary>
	public sealed class ObjectStorageConsumerService : IObjectStorage
	{
		private readonly StorageConfiguration configuration;

		public ObjectStorageConsumerService(object connection, StorageConfiguration configuration)
		{
			if (configuration == null) throw new ArgumentNullException("configuration");
			this.configuration = configuration;
		}

		private FileInfo[] GetFiles()
		{
			var path = configuration.Path;
			if (String.IsNullOrEmpty(path) || !Directory.Exists(path)) return new FileInfo[0];
			return new DirectoryInfo(path).GetFiles("*.xml").OrderBy(f => f.Name, StringComparer.OrdinalIgnoreCase).ToArray();
		}

		public string GetStoreId()
		{
			var files = GetFiles();
			if (files.Length == 0) return null;
			return (configuration.StoreName ?? configuration.Path) + ":" + files.Length + ":" + files.Max(f => f.LastWriteTimeUtc.Ticks);
		}

		public IEnumerable<ObjectRecord> GetRecords()
		{
			return GetFiles().Select(f => new ObjectRecord(f.Name, f.LastWriteTimeUtc.Ticks, File.ReadAllText(f.FullName))).ToList();
		}
	}
}
