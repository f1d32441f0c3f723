/*
 * Holds shared process-flow contracts: an extension that cancels a source with the modes of two
 * tokens, a strategy that validates data-context item types, exception types, and small result and
 * request classes. The validation strategy reads its context as a DataContextStrategyContext and
 * leaves the type check to DataContainerDefinitions, throwing whatever exception that check
 * supplies. ResourcesRequest gets its memory amount from the caller, while its outcome members can
 * only be set inside this assembly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using LorreNor.Shared;



namespace LorreNor.ProcessFlow
{
	#region LongOperationCancellationToken Helper
	public static class LongOperationCancellationTokenHelper
	{
		/// <summary>
		/// Cancels the source first with token1's mode and then with token2's mode. It returns the
		/// source's own token rather than either argument, so the result depends on how the source
		/// handles the two modes.
		/// </summary>
		public static LongOperationCancellationToken AggregateTokens(this ILongOperationCancellationTokenSource source, LongOperationCancellationToken token1, LongOperationCancellationToken token2)
		{
			source.Cancel(token1.CancellationMode);
			source.Cancel(token2.CancellationMode);
			return source.Token;
		}
	}

	#endregion

	#region DataContextItemValidationStrategy class

	/// <summary>
	/// Стратегия валидации типа данных для DataContainer
	/// </summary>
	public class DataContextItemValidationStrategy : IStrategy
	{
		#region IStrategy Members
		/// <summary>
		/// Built once, when the type is initialized, by copying the types of
		/// DataContainerDefinitions.Converters into a new list. The list is wrapped read-only, so
		/// callers cannot add or remove entries.
		/// </summary>
		public static readonly ICollection<Type> LegalTypes = new System.Collections.ObjectModel.ReadOnlyCollection<Type>(new List<Type>(DataContainerDefinitions.Converters.Select(c => c.Type)));

		/// <summary>
		/// Uses the runtime type, so a subclass reports its own full name.
		/// </summary>
		public string InstanceType { get { return GetType().FullName; } }

		public void ExecutePreHandler(IStrategyContext context)
		{
			var dataContext = context as DataContextStrategyContext;
			// A context of another type, or one with no item, passes without any check.
			if (dataContext == null || dataContext.DataContextItem == null)
				return;
			var contractType = dataContext.DataContextItem.ItemType;
			Exception ex;
			// When the type is rejected, ValidateType supplies the exception to throw through its
			// out parameter.
			if (!DataContainerDefinitions.ValidateType(contractType, out ex))
				throw ex;
		}

		public void ExecutePostHandler(IStrategyContext context)
		{
		}
		#endregion
	}
	#endregion

	#region ResourceGovernanceException class
	[Serializable]
	public sealed class ResourceGovernanceException : Exception
	{
		public ResourceGovernanceException()
		{ }

		public ResourceGovernanceException(string message)
			: base(message)
		{ }

		public ResourceGovernanceException(string message, Exception inner)
			: base(message, inner)
		{ }

		/// <summary>
		/// Lets the serializer rebuild the exception from SerializationInfo.
		/// </summary>
		protected ResourceGovernanceException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{ }
	}
	#endregion

	#region LockOperationResultPublicInfo class

	public sealed class LockOperationResultPublicInfo
	{
		public Guid OperationId { get; set; }

		public bool Result { get; set; }
	}

	#endregion

	#region UnlockOperationPublicDescription class

	public sealed class UnlockOperationPublicDescription
	{
		/// <summary>
		/// Id операции блокировки (полученный после успешного завершения операции блокировки)
		/// </summary>
		public Guid OperationId { get; set; }

		/// <summary>
		/// Sid пользователя, на которого была наложена блокировка (задача ушла по рукам и потребовала разлочки)
		/// </summary>
		public String LockedToUserSid { get; set; }
	}

	#endregion

	#region UnlockOperationResultPublicInfo class

	public sealed class UnlockOperationResultPublicInfo
	{
		public Guid OperationId { get; set; }

		public UnlockPublicResult Result { get; set; }
	}

	#endregion

	#region ResourcesRequest class

	/// <summary>
	/// LogicalMemory is the only member that code outside this assembly can set, because the
	/// outcome members have internal setters.
	/// </summary>
	public sealed class ResourcesRequest
	{
		public Int64 LogicalMemory { get; set; }

		public Exception Exception { get; internal set; }

		public Boolean LogicalMemoryAllocated { get; internal set; }

		public Boolean LogicalMemoryLimitExceeded { get; internal set; }
	}

	#endregion

	#region ModelNotOperableException class

	/// <summary>
	/// Overloads that take a Guid id or an Int64 key pass "Model" as the type label, while the
	/// others pass only a message and an inner exception.
	/// </summary>
	[Serializable]
	public class ModelNotOperableException : NotOperableException
	{
		public ModelNotOperableException() { }

		public ModelNotOperableException(Guid instanceId, String instanceName)
			: base(instanceId, instanceName, "Model") { }

		public ModelNotOperableException(Int64 instanceKey, String instanceName)
			: base(instanceKey, instanceName, "Model") { }


		public ModelNotOperableException(String message) : base(message) { }

		public ModelNotOperableException(String message, Guid instanceId, String instanceName)
			: base(message, instanceId, instanceName, "Model") { }

		public ModelNotOperableException(String message, Int64 instanceKey, String instanceName)
			: base(message, instanceKey, instanceName, "Model") { }


		public ModelNotOperableException(String message, Exception inner) : base(message, inner) { }

		public ModelNotOperableException(String message, Exception inner, Guid instanceId, String instanceName)
			: base(message, inner, instanceId, instanceName, "Model") { }

		public ModelNotOperableException(String message, Exception inner, Int64 instanceKey, String instanceName)
			: base(message, inner, instanceKey, instanceName, "Model") { }

		protected ModelNotOperableException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
	}
	#endregion
}
