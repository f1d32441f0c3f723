/*
 * Serializable body of a GetDocuments request, carrying the record numbers to fetch and the
 * caller's address.
 */
using LorreNor.Instrumentation;
using System;
using System.Reflection;

namespace LorreNor.DocumentFlow {
	/// <summary>
	/// Тело запроса метода GetDocuments
	/// </summary>
	[Serializable]
	[RealtimeMonitoringSnapshot(FieldFlags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)]
	internal class GetDocumentRequest {
		/// <summary>
		/// An array, so one request can name several documents.
		/// </summary>
		public DocumentRecordNumber[] RecordNumbers;
		public string CallerAddress;
	}
}
