using System;
using System.Reflection;

using LorreNor.Instrumentation;

namespace LorreNor.DocumentFlow {
	/// <summary>
	/// Тело запроса метода выдачи приложений документа из хранилища (ISelectItemsStreamingService.DownloadAttachMetadata)
	/// </summary>
	[Serializable]
	[RealtimeMonitoringSnapshot(FieldFlags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)]
	internal class DownloadMetadataRequest {
		/// <summary>
		/// The snapshot flags capture both fields, the object token and the item id array.
		/// </summary>
		public string ObjectToken;
		public long[] ItemIds;
	}
}
