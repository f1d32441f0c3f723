/*
 * Serializable body of a DeleteItem request, which names the item by its object token and item
 * index.
 */
using LorreNor.Instrumentation;
using System;
using System.Reflection;

namespace LorreNor.DocumentFlow {
	/// <summary>
	/// Тело запроса метода DeleteItem
	/// </summary>
	[Serializable]
	[RealtimeMonitoringSnapshot(FieldFlags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)]
	internal class DeleteItemRequest {
		public string ObjectToken;
		/// <summary>
		/// The item's index within the object given by ObjectToken.
		/// </summary>
		public long ItemIndex;
	}
}
