/*
 * Carries the outcome of a version check: a success flag, system and user definition versions,
 * host count, root folder presence and last sync date.
 */
namespace LorreNor.RealtimeMonitor.Settings
{
	using System;
	using System.Diagnostics.CodeAnalysis;

	public sealed class ValidateVersionResult
	{
		/// <summary>
		/// Shared instance with every property left at its default, so IsSuccessed is false.
		/// </summary>
		public static readonly ValidateVersionResult ErrorResult = new ValidateVersionResult()
		{
		};

		public bool IsSuccessed { get; set; }

		/// <summary>
		/// Версия системных определений
		/// </summary>
		public Guid SystemVersion { get; set; }

		/// <summary>
		/// Версия пользовательских определений
		/// </summary>
		public Guid UserVersion { get; set; }

		public int HostCount { get; set; }

		public bool IsRootFolderExists { get; set; }

		public DateTime LastSyncDate { get; set; }
	}

}
