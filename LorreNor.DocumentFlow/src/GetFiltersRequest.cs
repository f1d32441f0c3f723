/*
 * Serializable body of a GetFilters request, carrying the filter purpose, the document kind and
 * the caller's address.
 */
using LorreNor.Instrumentation;
using System;
using System.Reflection;

namespace LorreNor.DocumentFlow {
	/// <summary>
	/// Тело запроса метода GetFilters
	/// </summary>
	[Serializable]
	[RealtimeMonitoringSnapshot(FieldFlags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)]
	internal class GetFiltersRequest {
		/// <summary>
		/// Purpose of the filters being requested.
		/// </summary>
		public FilterPurpose FilterPurpose;
		public string CallerAddress;
		public DocumentKind DocumentKind;
	}
}
