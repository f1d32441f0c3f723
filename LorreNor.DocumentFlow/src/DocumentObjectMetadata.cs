using System;
using System.Reflection;
using LorreNor.BlobStorage;
using LorreNor.Instrumentation;

namespace LorreNor.DocumentFlow
{
	/// <summary>
	/// Метаданные объекта ББД.
	/// </summary>
	[Serializable]
	[RealtimeMonitoringSnapshot(FieldFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)]
	public class DocumentObjectMetadata : ObjectMetadata
	{
		/// <summary>
		/// Код системы-владельца.
		/// </summary>
		public string StorageName;

		/// <summary>
		/// Номер записи внешней системы.
		/// </summary>
		public DocumentRecordNumber DocumentRecordNumber;
	}
}
