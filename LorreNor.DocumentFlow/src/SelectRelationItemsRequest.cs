/*
 * Serializable body of a SelectRelationItems request, carrying one document record number, the
 * caller's address, a select option and a fetch filter.
 */
using LorreNor.Instrumentation;
using System;
using System.Reflection;

namespace LorreNor.DocumentFlow {
	/// <summary>
	/// Тело запроса метода SelectRelationItems
	/// </summary>
	[Serializable]
	[RealtimeMonitoringSnapshot(FieldFlags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)]
	internal class SelectRelationItemsRequest {
		/// <summary>
		/// A single record number, unlike the arrays in the other request bodies.
		/// </summary>
		public DocumentRecordNumber RecordNumber;
		public string CallerAddress;
		public RelationItemSelectOption SelectOption;
		public RelationItemFilter FetchFilter;
	}
}
