/*
 * Small DAL value and ownership types: command ids, a command wrapper, and the disposables that
 * tie a returned reader to the lock on its command's connection. DalResult disposes its reader and
 * then its DalCommandLocker, whose release action runs at most once.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Threading;

namespace LorreNor.Dal
{
	/// <summary>Identifies a DAL command by its module and name (used in diagnostics and management).</summary>
	[Serializable]
	public sealed class DalCommandId : IDalCommandId, IEquatable<DalCommandId>
	{
		public static readonly DalCommandId UnknownDalCommandId = new DalCommandId("Unknown", "Unknown");

		public DalCommandId(string moduleName, string commandName)
		{
			// Empty or whitespace names also raise ArgumentNullException.
			if (String.IsNullOrWhiteSpace(moduleName)) throw new ArgumentNullException("moduleName");
			if (String.IsNullOrWhiteSpace(commandName)) throw new ArgumentNullException("commandName");
			ModuleName = moduleName;
			CommandName = commandName;
		}
		public string ModuleName { get; private set; }
		public string CommandName { get; private set; }
		public string FullName { get { return ModuleName + "." + CommandName; } }
		/// <summary>
		/// Ids are equal when their full names match ignoring case, and the hash uses the same
		/// comparer so that equal ids hash alike.
		/// </summary>
		public bool Equals(DalCommandId other) { return other != null && String.Equals(FullName, other.FullName, StringComparison.OrdinalIgnoreCase); }
		public override bool Equals(object obj) { return Equals(obj as DalCommandId); }
		public override int GetHashCode() { return StringComparer.OrdinalIgnoreCase.GetHashCode(FullName); }
		public override string ToString() { return FullName; }
	}

	/// <summary>A database command with the id it runs under.</summary>
	public sealed class DalCommand : IDalManageableCommand, IDisposable
	{
		public DalCommand(DalCommandId id, DbCommand command)
		{
			Id = id ?? throw new ArgumentNullException("id");
			Command = command ?? throw new ArgumentNullException("command");
		}
		public DalCommandId Id { get; private set; }
		public DbCommand Command { get; private set; }
		public string CommandText { get { return Command.CommandText; } }
		/// <summary>
		/// != compares references, as no operator is defined, so only the shared
		/// UnknownDalCommandId instance is unmanageable; an equal id built separately is not.
		/// </summary>
		public bool IsManageable { get { return Id != DalCommandId.UnknownDalCommandId; } }
		public DbParameterCollection Parameters { get { return Command.Parameters; } }
		/// <summary>
		/// The wrapper owns the DbCommand and disposes it.
		/// </summary>
		public void Dispose() { Command.Dispose(); }
		public override string ToString() { return Id + ": " + CommandText; }
	}

	/// <summary>Keeps a command's connection until the caller has finished with the result; disposing releases it once.</summary>
	public sealed class DalCommandLocker : IDisposable
	{
		private Action release;
		public DalCommandLocker(DalCommand command, Action release)
		{
			Command = command ?? throw new ArgumentNullException("command");
			// A null release makes the locker count as released from the start.
			this.release = release;
		}
		public DalCommand Command { get; private set; }
		public bool IsReleased { get { return release == null; } }
		public void Dispose()
		{
			// Exchange takes the action and leaves null atomically, so concurrent or repeated
			// Dispose calls run it at most once.
			var r = Interlocked.Exchange(ref release, null);
			if (r != null) r();
		}
	}

	/// <summary>The reader a command returned; disposing closes it and releases the command's lock.</summary>
	public sealed class DalResult : IDisposable
	{
		private readonly DalCommandLocker locker;
		public DalResult(IDataReader reader, DalCommandLocker locker)
		{
			Reader = reader ?? throw new ArgumentNullException("reader");
			this.locker = locker;
		}
		public IDataReader Reader { get; private set; }
		public void Dispose()
		{
			Reader.Dispose();
			// The reader is closed before the lock is released, and a null locker is allowed.
			if (locker != null) locker.Dispose();
		}
	}

	/// <summary>Progress of a bulk copy; setting <see cref="Abort"/> stops it.</summary>
	public sealed class DalBulkCopyRowsCopiedEventArgs : EventArgs
	{
		public DalBulkCopyRowsCopiedEventArgs(long rowsCopied) { RowsCopied = rowsCopied; }
		public long RowsCopied { get; private set; }
		/// <summary>
		/// A progress handler sets this to ask that the copy stop.
		/// </summary>
		public bool Abort { get; set; }
	}

	/// <summary>A read-only view of a <see cref="DalObjectId"/>.</summary>
	public sealed class ReadOnlyDalObjectName
	{
		private readonly DalObjectId id;
		/// <summary>
		/// Each property reads through to the wrapped id on every call.
		/// </summary>
		internal ReadOnlyDalObjectName(DalObjectId id) { this.id = id ?? throw new ArgumentNullException("id"); }
		public string ModuleName { get { return id.ModuleName; } }
		public string SchemaName { get { return id.SchemaName; } }
		public string ObjectName { get { return id.ObjectName; } }
		public string FullName { get { return id.GetFullObjectName(); } }
		public override string ToString() { return FullName; }
	}
}
