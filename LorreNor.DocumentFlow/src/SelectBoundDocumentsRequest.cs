/*
 * Serializable body of a SelectBoundDocuments request, carrying several document record numbers,
 * static filter clauses, the caller's address and a document kind.
 */
using LorreNor.Instrumentation;
using System;
using System.Reflection;

namespace LorreNor.DocumentFlow {
	/// <summary>
	/// Тело запроса метода SelectBoundDocuments
	/// </summary>
	[Serializable]
	[RealtimeMonitoringSnapshot(FieldFlags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)]
	internal class SelectBoundDocumentsRequest {
		public DocumentRecordNumber[] DocumentRecordNumbers;
		/// <summary>
		/// Static filter clauses sent along with the record numbers.
		/// </summary>
		public StaticFilterClause[] FilterClauses;
		public string CallerAddress;
		public DocumentKind DocumentKind;
	}
}
