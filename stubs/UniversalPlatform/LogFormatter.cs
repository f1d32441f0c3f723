// Stand-in for UniversalPlatform.LogFormatter: the record writer contracts, the typed event controller base and a
// small log controller that writes each record as one XML element line into a file under its base path.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Text;

namespace UniversalPlatform.LogFormatter
{
	/// <summary>How the id of a written record is formed.</summary>
	public enum ProfilingRecordIdMode { NotUse, Base, Sequential, Index, CurrentTime, EarlyBind, Unique }

	public static class LogFormatterTools
	{
		public const ProfilingRecordIdMode UniqueRecordId = ProfilingRecordIdMode.Unique;
		public const ProfilingRecordIdMode UniqueEndRecordId = ProfilingRecordIdMode.Sequential;
	}

	/// <summary>Per-event write settings.</summary>
	[Flags]
	public enum ProfilingEventSettings { None = 0, Flush = 1, Skip = 2 }

	/// <summary>Writes records (a kind, an id and attributes) into a log.</summary>
	public interface IProfilingWriter
	{
		void StartRecord(string kind, ProfilingRecordIdMode idMode, string id, params string[] parentIds);
		void AddAttribute(string name, string value);
		void AddAttributeArray(string name, IEnumerable<string> values);
		void AddReference(string kind, string id);
		void EndRecord();
	}

	/// <summary>The log that queues events and hands them to their controllers.</summary>
	public interface IProfilingLogController
	{
		int FileIndex { get; }
		void RegisterEventController(IProfilingEventController controller, int id);
		void ChangeLogBasePaths(params string[] basePaths);
		bool Enqueue(object item);
		void SetHeaderItem(string id, object headerItem);
	}

	/// <summary>Turns queued events of one kind into records.</summary>
	public interface IProfilingEventController
	{
		bool CanHandleEvent(IProfilingLogController logController, object enqueueItem);
		void SkipEvent(IProfilingLogController logController, object eventItem, object queueItem);
		ProfilingEventSettings GetEventSettings(IProfilingLogController logController, object eventItem);
		bool TryEnqueuePrepare(IProfilingLogController logController, object enqueueItem, out object queueItem, out IProfilingEventController eventController);
		bool Write(IProfilingLogController logController, IProfilingWriter writer, long time, long queueIndex, object queueItem, ref long writeIndex);
	}

	/// <summary>Event controller for events of type <typeparamref name="TEvent"/>.</summary>
	public abstract class ProfilingEventController<TEvent> : IProfilingEventController
	{
		public virtual bool CanHandleEvent(IProfilingLogController logController, object enqueueItem) { return enqueueItem is TEvent; }
		public virtual void SkipEvent(IProfilingLogController logController, object eventItem, object queueItem) { }
		public virtual ProfilingEventSettings GetEventSettings(IProfilingLogController logController, object eventItem) { return ProfilingEventSettings.None; }
		public bool TryEnqueuePrepare(IProfilingLogController logController, object enqueueItem, out object queueItem, out IProfilingEventController eventController)
		{
			return TryEnqueuePrepareInternal(logController, enqueueItem, out queueItem, out eventController);
		}
		protected virtual bool TryEnqueuePrepareInternal(IProfilingLogController controller, object enqueueItem, out object queueItem, out IProfilingEventController eventController)
		{
			if (enqueueItem is TEvent) { queueItem = enqueueItem; eventController = this; return true; }
			queueItem = null; eventController = null;
			return false;
		}
		public bool Write(IProfilingLogController logController, IProfilingWriter writer, long time, long queueIndex, object queueItem, ref long writeIndex)
		{
			return queueItem is TEvent && WriteInternal(logController, writer, time, queueIndex, (TEvent)queueItem, ref writeIndex);
		}
		protected abstract bool WriteInternal(IProfilingLogController logController, IProfilingWriter writer, long time, long queueIndex, TEvent queueItem, ref long writeIndex);
	}

	/// <summary>A security audit record (written by its own event controller).</summary>
	public interface ISecurityRecord { }
}

namespace UniversalPlatform.LogFormatter
{
	/// <summary>Names the kind of log a controller writes (its file name prefix).</summary>
	public sealed class ProfilingLogControllerFactory
	{
		private ProfilingLogControllerFactory(string logName) { LogName = logName; }
		public string LogName { get; private set; }
		public static ProfilingLogControllerFactory Security() { return new ProfilingLogControllerFactory("Security"); }
		public static ProfilingLogControllerFactory Profiling() { return new ProfilingLogControllerFactory("Profiling"); }
		internal IProfilingLogController Create() { return new FileLogController(LogName); }
	}

	/// <summary>Starts the log infrastructure of the process and hands out log controllers.</summary>
	public static class LogInfrastructure
	{
		private static readonly object Sync = new object();
		private static IProfilingLogController profiling;
		public static string RoleName { get; private set; }

		public static void Start() { Start(null); }
		public static void Start(string roleName) { lock (Sync) RoleName = roleName; }
		public static IProfilingLogController InitializeProfiling()
		{
			lock (Sync) return profiling ?? (profiling = ProfilingLogControllerFactory.Profiling().Create());
		}
		public static IProfilingLogController RegisterLog(ProfilingLogControllerFactory factory, object settings)
		{
			if (factory == null) throw new ArgumentNullException("factory");
			return factory.Create();
		}
	}

	/// <summary>
	/// Hands each enqueued item to the first registered event controller that takes it and writes the records into
	/// "&lt;log&gt;-&lt;n&gt;.log" in every base path (none set: nothing is written and Enqueue returns false).
	/// </summary>
	internal sealed class FileLogController : IProfilingLogController
	{
		private readonly object sync = new object();
		private readonly string logName;
		private readonly SortedDictionary<int, IProfilingEventController> controllers = new SortedDictionary<int, IProfilingEventController>();
		private string[] basePaths = new string[0];
		private long queueIndex, writeIndex;
		private int fileIndex;

		public FileLogController(string logName) { this.logName = logName; }
		public int FileIndex { get { return fileIndex; } }

		public void RegisterEventController(IProfilingEventController controller, int id)
		{
			if (controller == null) throw new ArgumentNullException("controller");
			lock (sync) controllers[id] = controller;
		}
		private readonly Dictionary<string, object> headers = new Dictionary<string, object>();
		/// <summary>An item written again at the head of every new log file (the latest one per id).</summary>
		public void SetHeaderItem(string id, object headerItem)
		{
			lock (sync) headers[id] = headerItem;
			Enqueue(headerItem);
		}
		public void ChangeLogBasePaths(params string[] paths)
		{
			lock (sync) { basePaths = paths ?? new string[0]; fileIndex++; }
			object[] items;
			lock (sync) { items = new object[headers.Count]; headers.Values.CopyTo(items, 0); }
			foreach (var item in items) Enqueue(item);
		}
		public bool Enqueue(object item)
		{
			lock (sync)
			{
				if (basePaths.Length == 0) return false;
				foreach (var c in controllers.Values)
				{
					object queueItem;
					IProfilingEventController eventController;
					if (!c.CanHandleEvent(this, item) || !c.TryEnqueuePrepare(this, item, out queueItem, out eventController)) continue;
					var writer = new LineWriter();
					if (!eventController.Write(this, writer, DateTime.UtcNow.Ticks, ++queueIndex, queueItem, ref writeIndex)) return false;
					foreach (var path in basePaths)
					{
						Directory.CreateDirectory(path);
						File.AppendAllText(Path.Combine(path, logName + "-" + fileIndex + ".log"), writer.ToString(), Encoding.UTF8);
					}
					return true;
				}
				return false;
			}
		}

		/// <summary>Writes records as &lt;kind id=".." name="value" .../&gt; lines.</summary>
		private sealed class LineWriter : IProfilingWriter
		{
			private readonly StringBuilder text = new StringBuilder();
			private int idStart, idLength; // where the id StartRecord wrote stands in the current record
			public void StartRecord(string kind, ProfilingRecordIdMode idMode, string id, params string[] parentIds)
			{
				text.Append('<').Append(kind);
				idStart = text.Length;
				text.Append(" id=\"").Append(Escape(id)).Append('"');
				idLength = text.Length - idStart;
				if (parentIds != null && parentIds.Length > 0) text.Append(" parent=\"").Append(Escape(String.Join(",", parentIds))).Append('"');
			}
			public void AddAttribute(string name, string value)
			{
				// A record that writes its own id keeps that one in place of the record id: an element holds one id.
				if (name == "id" && idLength > 0) { text.Remove(idStart, idLength); idLength = 0; }
				text.Append(' ').Append(name).Append("=\"").Append(Escape(value)).Append('"');
			}
			public void AddAttributeArray(string name, IEnumerable<string> values) { AddAttribute(name, values == null ? null : String.Join(",", values)); }
			public void AddReference(string kind, string id) { AddAttribute("ref-" + kind, id); }
			public void EndRecord() { text.Append("/>").AppendLine(); }
			private static string Escape(string s) { return SecurityElement.Escape(s ?? String.Empty); }
			public override string ToString() { return text.ToString(); }
		}
	}
}
