using LorreNor.Instrumentation;
using System;
using System.Reflection;

namespace LorreNor.DocumentFlow {
	/// <summary>
	/// Тело запроса метода подтверждения отправки приложений документа (ICommitAttachesService.CommitAttaches)
	/// </summary>
	[Serializable]
	[RealtimeMonitoringSnapshot(FieldFlags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)]
	internal class CommitAttachesRequest {
		/// <summary>
		/// FieldFlags cover public and non-public instance fields, so any field added here joins
		/// the monitoring snapshot.
		/// </summary>
		public string CallerAddress;
		public AttachesUploadToken Token;
	}
}
