/*
 * Holds the server factory configuration in the same shape as the client version, with an added
 * EngineSettings section and a storage section built from a base path and folder names. Add puts
 * each incoming object into one of five section properties by type and accepts each section only
 * once. Enumeration returns the set sections in a fixed order. StoragePath and TemporaryPath are
 * computed from the stored parts on every read rather than configured.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace LorreNor.ReportGenerator.ServerFactory.XamlConfiguration
{
	public class ReportGeneratorServerFactory: IReportGeneratorServerFactoryConfiguration, IEnumerable<object>
	{
		public string Name { get; set; }
		public string Description { get; set; }

		#region Вложенные секции
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public SupportedAction SupportedAction { get; set; }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public RequestChannel RequestChannel { get; set; }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DataChannel DataChannel { get; set; }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public EngineSettings EngineSettings { get; set; }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public PersistentStorage PersistentStorage { get; set; }

		/// <summary>
		/// The type checks are independent, since every section has its own class. Null and
		/// unrecognised objects are dropped without error, while a repeated section throws
		/// InvalidOperationException.
		/// </summary>
		public void Add(object obj)
		{
			if (obj == null)
				return;

			var supportedAction = obj as SupportedAction;
			if (supportedAction != null)
			{
				if (SupportedAction != null) throw new System.InvalidOperationException("Дублирование секции [SupportedAction].");
				SupportedAction = supportedAction;
				return;
			}

			var requestChannel = obj as RequestChannel;
			if (requestChannel != null)
			{
				if (RequestChannel != null) throw new System.InvalidOperationException("Дублирование секции [RequestChannel].");
				RequestChannel = requestChannel;
				return;
			}

			var dataChannel = obj as DataChannel;
			if (dataChannel != null)
			{
				if (DataChannel != null) throw new System.InvalidOperationException("Дублирование секции [DataChannel].");
				DataChannel = dataChannel;
				return;
			}

			var engineSettings = obj as EngineSettings;
			if (engineSettings != null)
			{
				if (EngineSettings != null) throw new System.InvalidOperationException("Дублирование секции [EngineSettings].");
				EngineSettings = engineSettings;
				return;
			}

			var persistentStorage = obj as PersistentStorage;
			if (persistentStorage != null)
			{
				if (PersistentStorage != null) throw new System.InvalidOperationException("Дублирование секции [PersistentStorage]."); 
				PersistentStorage = persistentStorage;
				return;
			}
		}

		/// <summary>
		/// The order is the client's, with EngineSettings inserted between DataChannel and
		/// PersistentStorage.
		/// </summary>
		public IEnumerator<object> GetEnumerator()
		{
			if (SupportedAction != null) yield return SupportedAction;
			if (RequestChannel != null) yield return RequestChannel;
			if (DataChannel != null) yield return DataChannel;
			if (EngineSettings != null) yield return EngineSettings;
			if (PersistentStorage != null) yield return PersistentStorage;
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
		#endregion
	}

	#region Вложенные секции

	#region EngineSettings
	/// <summary>
	/// Values left out of the configuration stay at 0. Their units are not given here.
	/// </summary>
	public class EngineSettings
	{
		public int BacklogCapacity { get; set; }
		public int RuntimeCapacity { get; set; }
		public int AttemptsCount { get; set; }
		public int IterationWaitTime { get; set; }
		public int WaitBetweenAttemptsTime { get; set; }
	}
	#endregion

	#region SupportedAction

	/// <summary>
	/// Null actions throw ArgumentNullException, duplicates are kept, and order follows the Add
	/// calls.
	/// </summary>
	public class SupportedAction : IEnumerable<Action>
	{
		private readonly List<Action> supportedActions;

		public SupportedAction()
		{
			supportedActions = new List<Action>();
		}

		public void Add(Action action)
		{
			if (action == null) throw new System.ArgumentNullException("action");
			supportedActions.Add(action);
		}

		public IEnumerator<Action> GetEnumerator()
		{
			return supportedActions.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return supportedActions.GetEnumerator();
		}
	}

	public class Action
	{
		public string Name { get; set; }
	}
	#endregion

	#region PersistentStorage

	/// <summary>
	/// Policies keep insertion order; the three path parts are configured separately and combined
	/// by the computed properties below.
	/// </summary>
	public class PersistentStorage : IEnumerable<Policy>
	{
		private readonly List<Policy> policies;

		public PersistentStorage()
		{
			policies = new List<Policy>();
		}

		public void Add(Policy policy)
		{
			if (policy == null) throw new System.ArgumentNullException("policy");
			policies.Add(policy);
		}

		public string BasePath { get; set; }
		public string StorageFolder { get; set; }
		public string TemporaryFolder { get; set; }

		/// <summary>
		/// Path.Combine throws ArgumentNullException if BasePath or StorageFolder is null. For
		/// example, "D:\Reports" with "Store" gives "D:\Reports\Store", but a rooted StorageFolder
		/// such as "E:\Store" replaces the base entirely.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string StoragePath { get { return System.IO.Path.Combine(BasePath, StorageFolder); } }

		/// <summary>
		/// Same rules as StoragePath; the result is hidden from designer serialization, so it is
		/// never written back as configuration.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string TemporaryPath { get { return System.IO.Path.Combine(BasePath, TemporaryFolder); } }

		public IEnumerator<Policy> GetEnumerator()
		{
			return policies.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return policies.GetEnumerator();
		}
	}

	public class Policy
	{
		public string Name { get; set; }
		public string Value { get; set; }
	}
	#endregion

	#region RequestChannel
	public class RequestChannel
	{
		public string Name { get; set; }
		/// <summary>
		/// Attempts is stored as a string here, just as in DataChannel.
		/// </summary>
		public string Attempts { get; set; }
	}
	#endregion

	#region DataChannel
	public class DataChannel
	{
		public string Name { get; set; }
		public string Configuration { get; set; }
		public string Attempts { get; set; }
	}
	#endregion

	#endregion //Вложенные секции

}
