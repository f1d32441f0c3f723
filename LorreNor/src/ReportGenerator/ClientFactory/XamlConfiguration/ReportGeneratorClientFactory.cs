/*
 * Holds the client factory configuration as an object tree that is filled through Add, the way
 * collection content is added, and read back through enumeration. The root Add sorts each incoming
 * object by type into one of four section properties and allows each section only once.
 * Enumeration returns the sections that are set, in a fixed order. SupportedAction and
 * PersistentStorage keep lists of non-null items, and the channel classes are plain string
 * holders.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace LorreNor.ReportGenerator.ClientFactory.XamlConfiguration
{
	public class ReportGeneratorClientFactory: IReportGeneratorClientFactoryConfiguration, IEnumerable<object>
	{
		public string Name { get; set; }
		public string Description { get; set; }

		#region Вложенные секции
		/// <summary>
		/// Hidden stops designer serialization from writing these properties, so the sections are
		/// expected to come through the enumerated content instead.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public SupportedAction SupportedAction { get; set; }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public RequestChannel RequestChannel { get; set; }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DataChannel DataChannel { get; set; }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public PersistentStorage PersistentStorage { get; set; }

		/// <summary>
		/// A null argument, or an object of any type not checked below, is ignored without error. A
		/// second section of an already set type throws InvalidOperationException, with a message
		/// naming the duplicated section.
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

			var persistentStorage = obj as PersistentStorage;
			if (persistentStorage != null)
			{
				if (PersistentStorage != null) throw new System.InvalidOperationException("Дублирование секции [PersistentStorage]."); 
				PersistentStorage = persistentStorage;
				return;
			}
		}

		/// <summary>
		/// Yields SupportedAction, RequestChannel, DataChannel, then PersistentStorage, skipping
		/// unset ones. Feeding the result back through Add rebuilds the same sections.
		/// </summary>
		public IEnumerator<object> GetEnumerator()
		{
			if (SupportedAction != null) yield return SupportedAction;
			if (RequestChannel != null) yield return RequestChannel;
			if (DataChannel != null) yield return DataChannel;
			if (PersistentStorage != null) yield return PersistentStorage;
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
		#endregion
	}

	/// <summary>
	/// Rejects null actions but accepts repeated ones; items are enumerated in the order they were
	/// added.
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

	/// <summary>
	/// Policies are stored in insertion order, duplicates included. Path sits alongside them as a
	/// plain property.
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

		public string Path { get; set; }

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

	public class RequestChannel
	{
		public string Name { get; set; }
		/// <summary>
		/// Attempts is kept as text; nothing here parses or checks it.
		/// </summary>
		public string Attempts { get; set; }
	}

	public class DataChannel
	{
		public string Name { get; set; }
		public string Configuration { get; set; }
		public string Attempts { get; set; }
	}

	#region SupportedAction elements
	public class Action
	{
		public string Name { get; set; }
	}
	#endregion
}
