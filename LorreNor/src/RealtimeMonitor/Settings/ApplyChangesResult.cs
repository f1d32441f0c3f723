namespace LorreNor.RealtimeMonitor.Settings
{
	using System;
	using System.Xml.Serialization;

	/// <summary>
	/// Результат применения изменений
	/// </summary>
	public sealed class ApplyChangesResult
	{
		/// <summary>
		/// This is a plain carrier with public setters and no checks. Unset members stay false,
		/// null or Guid.Empty.
		/// </summary>
		public bool IsSuccessed { get; set; }

		public string Message { get; set; }

		public string Description { get; set; }

		/// <summary>
		/// Версия системных определений
		/// </summary>
		public Guid SystemVersion { get; set; }

		/// <summary>
		/// Версия пользовательских определений
		/// </summary>
		public Guid UserVersion { get; set; }
	}
}
