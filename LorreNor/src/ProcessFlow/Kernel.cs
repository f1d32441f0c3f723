using System;
using System.Collections.Generic;
using LorreNor.Instrumentation;
using LorreNor.Shared;

namespace LorreNor.ProcessFlow
{
	/// <summary>State of a work process.</summary>
	public enum WorkProcessStatus { Created, Running, Suspended, Completed, Terminated, Failed }

	[Flags]
	public enum WorkProcessFlags { None = 0, Locked = 1, Published = 2, Interactive = 4 }

	/// <summary>Whether a work process can run now.</summary>
	public enum CapabilityStatus { Capable, Incapable }

	/// <summary>Where a work process stands in moving to another model version.</summary>
	public enum ChangeVersionStatus { None, Requested, Changed, Failed }

	/// <summary>Outcome of a healer run.</summary>
	public enum HealerResult { None, Healed, Failed }

	/// <summary>Outcome of an unlock request.</summary>
	public enum UnlockPublicResult { Unlocked, NotLocked, Denied }

	/// <summary>How a long operation is asked to stop.</summary>
	public enum LongOperationCancellationMode { None, Graceful, Immediate }

	/// <summary>Identifies a work process.</summary>
	[Serializable]
	public sealed class WorkProcessToken : IEquatable<WorkProcessToken>
	{
		public WorkProcessToken(Guid id, string modelName) { Id = id; ModelName = modelName; }
		public Guid Id { get; private set; }
		public string ModelName { get; private set; }
		public bool Equals(WorkProcessToken other) { return other != null && Id == other.Id; }
		public override bool Equals(object obj) { return Equals(obj as WorkProcessToken); }
		public override int GetHashCode() { return Id.GetHashCode(); }
		public override string ToString() { return ModelName + " {" + Id + "}"; }
	}

	/// <summary>The cancellation state of a long operation (the strongest mode asked for).</summary>
	[Serializable]
	public struct LongOperationCancellationToken
	{
		public LongOperationCancellationToken(LongOperationCancellationMode mode) { CancellationMode = mode; }
		public LongOperationCancellationMode CancellationMode { get; private set; }
		public bool IsCancellationRequested { get { return CancellationMode != LongOperationCancellationMode.None; } }
	}

	/// <summary>Source of a long operation's cancellation token.</summary>
	public interface ILongOperationCancellationTokenSource
	{
		LongOperationCancellationToken Token { get; }
		void Cancel(LongOperationCancellationMode mode);
	}

	/// <summary>A strategy context that carries the data context item being validated.</summary>
	public sealed class DataContextStrategyContext : StrategyContext
	{
		public DataContextStrategyContext(IProfilingEntry profilingEntry, IReadOnlyServiceCollection serviceCollection, IPolicyContainer policies, IDataContextItem dataContextItem, string eventName)
			: base(profilingEntry, serviceCollection, policies, dataContextItem, eventName)
		{
			DataContextItem = dataContextItem;
		}
		public IDataContextItem DataContextItem { get; private set; }
	}
}

namespace LorreNor.ProcessFlow.Healers
{
	/// <summary>Base of the attributes that say what a healer applies to.</summary>
	public abstract class HealerAppliesToAttribute : Attribute { }
}

namespace LorreNor.ProcessFlow.JobEngine
{
	/// <summary>The process flow engine of a host.</summary>
	public interface IProcessFlowEngineService { }

	/// <summary>An engine running inside an automatic job: can run a model under job profiles.</summary>
	public interface IProcessFlowEngineJobInstanceInterceptorService : IProcessFlowEngineService
	{
		void ExecuteModel(IList<ProcessFlowJobProfile> profiles, ModelEnqueueDescription description);
	}

	/// <summary>What model (or step of it) to run, with its parameters.</summary>
	[Serializable]
	public sealed class ModelEnqueueDescription
	{
		public ModelEnqueueDescription(string modelAddress, IDictionary<string, object> parameters)
		{
			if (String.IsNullOrEmpty(modelAddress)) throw new ArgumentNullException("modelAddress");
			ModelAddress = modelAddress;
			Parameters = new Dictionary<string, object>(parameters ?? new Dictionary<string, object>());
		}
		public string ModelAddress { get; private set; }
		public IDictionary<string, object> Parameters { get; private set; }
	}

	/// <summary>A profile of the automatic job a model runs under.</summary>
	[Serializable]
	public sealed class ProcessFlowJobProfile
	{
		public ProcessFlowJobProfile(string name) { Name = name ?? throw new ArgumentNullException("name"); }
		public string Name { get; private set; }
	}
}
