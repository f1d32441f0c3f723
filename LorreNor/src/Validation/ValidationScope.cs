/*
 * Builds a tree of validation scopes on one ValidationResult and one log. A root comes from the
 * internal constructor; children come from CreateChild, which adds them to the parent's list and
 * passes on the parent's log and result. Each Add*Message call checks that the scope is not
 * disposed, raises the scope's own counter and the counter of a subject info (not for information
 * messages), formats the text, and sends a ValidationStatement first to the log and then to the
 * result. Error and warning totals walk the child tree. Dispose ends the scope in the log and
 * blocks any further messages or children.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.Linq;
using System.Threading;

namespace LorreNor.Validation
{
	/// <summary>
	/// NonShared makes MEF build a new scope for each import; scopes from this code are built with
	/// their constructors.
	/// </summary>
	[Export(typeof (IValidationScope))]
	[PartCreationPolicy(CreationPolicy.NonShared)]
	[DebuggerDisplay("ValidationScope: {Description} (Valid: {IsValid}; Err:{ErrorCounter} Wrn:{WarningCounter})")]
	internal sealed class ValidationScope : IValidationScope, IDisposable
	{
		const string TheScopeAlreadyDisposedMessage = "The scope already Disposed.";
		readonly IValidationLog log;
		readonly ValidationResult result;
		/// <summary>
		/// Created when the first child is added; changed only under this scope's locker.
		/// </summary>
		List<ValidationScope> childs;
		/// <summary>
		/// Counts errors added through this scope only, not through its children; it is raised with
		/// Interlocked.
		/// </summary>
		int errorCounter;
		int warningCounter;
		/// <summary>
		/// Set by Dispose; after that every Add*Message and CreateChild throws
		/// InvalidOperationException.
		/// </summary>
		bool isDisposed;

		/// <summary>
		/// Root constructor, called by ValidationResult.Create: Parent stays null so IsRoot is
		/// true.
		/// </summary>
		internal ValidationScope(
			IValidationResult result
			, IValidationLog log
			, string scopeDescriprion
			, IValidationSubjectInfo subjectInfo)
		{
			Description = scopeDescriprion;
			this.subjectInfo = subjectInfo;
			// The subject info must also implement IValidationSubjectInfoInternal, or this cast
			// throws InvalidCastException.
			subjectInfoInternal = (IValidationSubjectInfoInternal) subjectInfo;
			this.log = log;
			// Only ValidationResult is accepted, because the scope calls its internal
			// RegisterStatement and AcquireSubject.
			this.result = (ValidationResult) result;
			Parent = null;
			// Runs last, so the log gets a scope whose fields are all set.
			this.log.BeginValidation(this);
		}

		/// <summary>
		/// Guards the childs list for adding, copying and summing.
		/// </summary>
		readonly object locker = new object();

		readonly IValidationSubjectInfo subjectInfo;
		readonly IValidationSubjectInfoInternal subjectInfoInternal;

		/// <summary>
		/// Child constructor: adds itself to the parent first, then takes over the parent's log and
		/// result, so the whole tree reports to one log and one result.
		/// </summary>
		private ValidationScope(ValidationScope parent, string scopeDescriprion, IValidationSubjectInfo subjectInfo)
		{
			if (parent == null)
				throw new ArgumentNullException(nameof(parent));
			if (scopeDescriprion == null)
				throw new ArgumentNullException(nameof(scopeDescriprion));
			if (null == subjectInfo)
				throw new ArgumentNullException(nameof(subjectInfo));

			// Locks the parent, since two threads may add children to the same parent at once.
			lock (parent.locker)
			{
				parent.childs = parent.childs ?? new List<ValidationScope>();
				parent.childs.Add(this);
			}

			Parent = parent;
			Description = scopeDescriprion;
			this.subjectInfo = subjectInfo;
			subjectInfoInternal = (IValidationSubjectInfoInternal) subjectInfo;
			log = parent.log;
			result = parent.result;
			log.BeginValidation(this);
		}

		/// <summary>
		/// The statement goes to the log first and then to the result. The ValidationStatement
		/// constructor rejects a null or empty message, and by then the caller has already raised
		/// its counters.
		/// </summary>
		void RegisterStatement(EventLogEntryType entryType, Exception innerException, string message, IValidationSubjectInfo validationSubjectInfo = null)
		{
			// Without a subject of its own, the statement belongs to this scope's subject.
			validationSubjectInfo = validationSubjectInfo ?? subjectInfo;
			var statement = new ValidationStatement(this, validationSubjectInfo, entryType, innerException, message);
			log.AddMessage(this, statement);
			result.RegisterStatement(statement);
		}

		public ICollection<IValidationScope> Childs
		{
			get
			{
				lock (locker)
				{
					// Returns a copy, so callers can walk the children while new ones are added.
					return new ReadOnlyCollection<IValidationScope>(childs == null ? new List<IValidationScope>(0) : new List<IValidationScope>(childs));
				}
			}
		}

		/// <summary>
		/// Own errors only; GetTotalErrors includes the children.
		/// </summary>
		public int ErrorCounter => errorCounter;

		public int WarningCounter => warningCounter;

		/// <summary>
		/// Looks at the whole subtree, so a scope with no errors of its own is still invalid when
		/// any child has one.
		/// </summary>
		public bool IsValid => GetTotalErrors() == 0;

		public bool HasChilds => childs != null && childs.Count > 0;

		public IValidationScope Parent { get; private set; }

		public bool IsRoot => ReferenceEquals(Parent, null);

		public string Description { get; private set; }

		IValidationSubjectInfo IValidationScope.SubjectInfo => subjectInfo;

		public IValidationResult Result => result;

		public IValidationLog Log => log;

		public object LogStateCell { get; set; }

		/// <summary>
		/// All the AddErrorMessage overloads do the same steps: check for dispose, raise the scope
		/// counter and a subject counter, format, then register. The counters rise before the
		/// statement reaches the log.
		/// </summary>
		public void AddErrorMessage(string format)
		{
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);
			// Interlocked keeps the count right when several threads add messages to the same
			// scope.
			Interlocked.Increment(ref errorCounter);
			subjectInfoInternal.IncrementError();
			var message = format;
			RegisterStatement(EventLogEntryType.Error, null, message);
		}

		public void AddErrorMessage(string format, object args)
		{
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);
			Interlocked.Increment(ref errorCounter);
			subjectInfoInternal.IncrementError();
			// One argument goes to string.Format as {0}; a format that asks for {1} throws
			// FormatException.
			var message = string.Format(format, args);
			RegisterStatement(EventLogEntryType.Error, null, message);
		}

		public void AddErrorMessage(string format, params object[] args)
		{
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);
			Interlocked.Increment(ref errorCounter);
			subjectInfoInternal.IncrementError();
			var message = string.Format(format, args);
			RegisterStatement(EventLogEntryType.Error, null, message);
		}

		/// <summary>
		/// The exception is stored on the statement, next to the message.
		/// </summary>
		public void AddErrorMessage(Exception ex, string format)
		{
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);
			Interlocked.Increment(ref errorCounter);
			subjectInfoInternal.IncrementError();
			var message = format;
			RegisterStatement(EventLogEntryType.Error, ex, message);
		}

		public void AddErrorMessage(Exception ex, string format, object args)
		{
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);
			Interlocked.Increment(ref errorCounter);
			subjectInfoInternal.IncrementError();
			var message = string.Format(format, args);
			RegisterStatement(EventLogEntryType.Error, ex, message);
		}

		public void AddErrorMessage(Exception ex, string format, params object[] args)
		{
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);
			Interlocked.Increment(ref errorCounter);
			subjectInfoInternal.IncrementError();
			var message = string.Format(format, args);
			RegisterStatement(EventLogEntryType.Error, ex, message);
		}

		/// <summary>
		/// Raises the counter of the given subject instead of this scope's subject, while the
		/// scope's own errorCounter still rises; the statement names that subject.
		/// </summary>
		public void AddErrorMessage(IValidationSubjectInfo messageSubjectInfo, string format)
		{
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);
			if (ReferenceEquals(messageSubjectInfo, null))
				throw new ArgumentNullException(nameof(messageSubjectInfo));
			Interlocked.Increment(ref errorCounter);
			((IValidationSubjectInfoInternal) messageSubjectInfo).IncrementError();
			var message = format;
			RegisterStatement(EventLogEntryType.Error, null, message, messageSubjectInfo);
		}

		public void AddErrorMessage(IValidationSubjectInfo messageSubjectInfo, string format, object args)
		{
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);
			if (ReferenceEquals(messageSubjectInfo, null))
				throw new ArgumentNullException(nameof(messageSubjectInfo));
			Interlocked.Increment(ref errorCounter);
			((IValidationSubjectInfoInternal) messageSubjectInfo).IncrementError();
			var message = string.Format(format, args);
			RegisterStatement(EventLogEntryType.Error, null, message, messageSubjectInfo);
		}

		public void AddErrorMessage(IValidationSubjectInfo messageSubjectInfo, string format, params object[] args)
		{
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);
			Interlocked.Increment(ref errorCounter);
			((IValidationSubjectInfoInternal) messageSubjectInfo).IncrementError();
			var message = string.Format(format, args);
			RegisterStatement(EventLogEntryType.Error, null, message, messageSubjectInfo);
		}

		/// <summary>
		/// No formatting is done here; the message is used as it is.
		/// </summary>
		public void AddErrorMessage(IValidationSubjectInfo messageSubjectInfo, Exception ex, string message)
		{
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);
			if (ReferenceEquals(messageSubjectInfo, null))
				throw new ArgumentNullException(nameof(messageSubjectInfo));
			Interlocked.Increment(ref errorCounter);
			((IValidationSubjectInfoInternal) messageSubjectInfo).IncrementError();
			RegisterStatement(EventLogEntryType.Error, ex, message, messageSubjectInfo);
		}

		public void AddErrorMessage(IValidationSubjectInfo messageSubjectInfo, Exception ex, string format, object args)
		{
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);
			if (ReferenceEquals(messageSubjectInfo, null))
				throw new ArgumentNullException(nameof(messageSubjectInfo));
			Interlocked.Increment(ref errorCounter);
			((IValidationSubjectInfoInternal) messageSubjectInfo).IncrementError();
			var message = string.Format(format, args);
			RegisterStatement(EventLogEntryType.Error, ex, message, messageSubjectInfo);
		}

		public void AddErrorMessage(IValidationSubjectInfo messageSubjectInfo, Exception ex, string format, params object[] args)
		{
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);
			if (ReferenceEquals(messageSubjectInfo, null))
				throw new ArgumentNullException(nameof(messageSubjectInfo));
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);
			Interlocked.Increment(ref errorCounter);
			((IValidationSubjectInfoInternal) messageSubjectInfo).IncrementError();
			var message = string.Format(format, args);
			RegisterStatement(EventLogEntryType.Error, ex, message, messageSubjectInfo);
		}

		/// <summary>
		/// The warning overloads match the error ones, but they raise warningCounter and
		/// IncrementWarning, and RegisterStatement in ValidationResult never stores warnings.
		/// </summary>
		public void AddWarningMessage(string message)
		{
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);
			Interlocked.Increment(ref warningCounter);
			subjectInfoInternal.IncrementWarning();
			RegisterStatement(EventLogEntryType.Warning, null, message);
		}

		public void AddWarningMessage(string format, object args)
		{
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);
			Interlocked.Increment(ref warningCounter);
			subjectInfoInternal.IncrementWarning();
			var message = string.Format(format, args);
			RegisterStatement(EventLogEntryType.Warning, null, message);
		}

		public void AddWarningMessage(string format, params object[] args)
		{
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);
			Interlocked.Increment(ref warningCounter);
			subjectInfoInternal.IncrementWarning();
			var message = string.Format(format, args);
			RegisterStatement(EventLogEntryType.Warning, null, message);
		}

		public void AddWarningMessage(Exception ex, string message)
		{
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);
			Interlocked.Increment(ref warningCounter);
			subjectInfoInternal.IncrementWarning();
			RegisterStatement(EventLogEntryType.Warning, ex, message);
		}

		public void AddWarningMessage(Exception ex, string format, object args)
		{
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);
			Interlocked.Increment(ref warningCounter);
			subjectInfoInternal.IncrementWarning();
			var message = string.Format(format, args);
			RegisterStatement(EventLogEntryType.Warning, ex, message);
		}

		public void AddWarningMessage(Exception ex, string format, params object[] args)
		{
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);
			Interlocked.Increment(ref warningCounter);
			subjectInfoInternal.IncrementWarning();
			var message = string.Format(format, args);
			RegisterStatement(EventLogEntryType.Warning, ex, message);
		}

		/// <summary>
		/// Counts the warning on the given subject; the scope's own warningCounter still rises.
		/// </summary>
		public void AddWarningMessage(IValidationSubjectInfo messageSubjectInfo, string message)
		{
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);
			if (ReferenceEquals(messageSubjectInfo, null))
				throw new ArgumentNullException(nameof(messageSubjectInfo));
			Interlocked.Increment(ref warningCounter);
			((IValidationSubjectInfoInternal) messageSubjectInfo).IncrementWarning();
			RegisterStatement(EventLogEntryType.Warning, null, message, messageSubjectInfo);
		}

		public void AddWarningMessage(IValidationSubjectInfo messageSubjectInfo, string format, object args)
		{
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);
			if (ReferenceEquals(messageSubjectInfo, null))
				throw new ArgumentNullException(nameof(messageSubjectInfo));
			Interlocked.Increment(ref warningCounter);
			((IValidationSubjectInfoInternal) messageSubjectInfo).IncrementWarning();
			var message = string.Format(format, args);
			RegisterStatement(EventLogEntryType.Warning, null, message, messageSubjectInfo);
		}

		public void AddWarningMessage(IValidationSubjectInfo messageSubjectInfo, string format, params object[] args)
		{
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);
			if (ReferenceEquals(messageSubjectInfo, null))
				throw new ArgumentNullException(nameof(messageSubjectInfo));
			Interlocked.Increment(ref warningCounter);
			((IValidationSubjectInfoInternal) messageSubjectInfo).IncrementWarning();
			var message = string.Format(format, args);
			RegisterStatement(EventLogEntryType.Warning, null, message, messageSubjectInfo);
		}

		public void AddWarningMessage(IValidationSubjectInfo messageSubjectInfo, Exception ex, string message)
		{
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);
			if (ReferenceEquals(messageSubjectInfo, null))
				throw new ArgumentNullException(nameof(messageSubjectInfo));
			Interlocked.Increment(ref warningCounter);
			((IValidationSubjectInfoInternal) messageSubjectInfo).IncrementWarning();
			RegisterStatement(EventLogEntryType.Warning, ex, message, messageSubjectInfo);
		}

		public void AddWarningMessage(IValidationSubjectInfo messageSubjectInfo, Exception ex, string format, object args)
		{
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);
			if (ReferenceEquals(messageSubjectInfo, null))
				throw new ArgumentNullException(nameof(messageSubjectInfo));
			Interlocked.Increment(ref warningCounter);
			((IValidationSubjectInfoInternal) messageSubjectInfo).IncrementWarning();
			var message = string.Format(format, args);
			RegisterStatement(EventLogEntryType.Warning, ex, message, messageSubjectInfo);
		}

		public void AddWarningMessage(IValidationSubjectInfo messageSubjectInfo, Exception ex, string format, params object[] args)
		{
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);
			if (ReferenceEquals(messageSubjectInfo, null))
				throw new ArgumentNullException(nameof(messageSubjectInfo));
			Interlocked.Increment(ref warningCounter);
			((IValidationSubjectInfoInternal) messageSubjectInfo).IncrementWarning();
			var message = string.Format(format, args);
			RegisterStatement(EventLogEntryType.Warning, ex, message, messageSubjectInfo);
		}

		/// <summary>
		/// Information messages only reach the log: no counter is raised.
		/// </summary>
		public void AddInfoMessage(string message)
		{
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);
			RegisterStatement(EventLogEntryType.Information, null, message);
		}

		public void AddInfoMessage(string format, object args)
		{
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);
			var message = string.Format(format, args);
			RegisterStatement(EventLogEntryType.Information, null, message);
		}

		public void AddInfoMessage(string format, params object[] args)
		{
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);
			var message = string.Format(format, args);
			RegisterStatement(EventLogEntryType.Information, null, message);
		}

		public void AddInfoMessage(Exception ex, string message)
		{
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);
			RegisterStatement(EventLogEntryType.Information, ex, message);
		}

		public void AddInfoMessage(Exception ex, string format, object args)
		{
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);
			var message = string.Format(format, args);
			RegisterStatement(EventLogEntryType.Information, ex, message);
		}

		public void AddInfoMessage(Exception ex, string format, params object[] args)
		{
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);
			var message = string.Format(format, args);
			RegisterStatement(EventLogEntryType.Information, ex, message);
		}

		/// <summary>
		/// There is no null check here, so a null subject info falls back to this scope's subject
		/// in RegisterStatement.
		/// </summary>
		public void AddInfoMessage(IValidationSubjectInfo messageSubjectInfo, string message)
		{
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);
			RegisterStatement(EventLogEntryType.Information, null, message, messageSubjectInfo);
		}

		public void AddInfoMessage(IValidationSubjectInfo messageSubjectInfo, string format, object args)
		{
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);
			var message = string.Format(format, args);
			RegisterStatement(EventLogEntryType.Information, null, message, messageSubjectInfo);
		}

		public void AddInfoMessage(IValidationSubjectInfo messageSubjectInfo, string format, params object[] args)
		{
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);
			var message = string.Format(format, args);
			RegisterStatement(EventLogEntryType.Information, null, message, messageSubjectInfo);
		}

		public void AddInfoMessage(IValidationSubjectInfo messageSubjectInfo, Exception ex, string message)
		{
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);
			RegisterStatement(EventLogEntryType.Information, ex, message, messageSubjectInfo);
		}

		public void AddInfoMessage(IValidationSubjectInfo messageSubjectInfo, Exception ex, string format, object args)
		{
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);
			var message = string.Format(format, args);
			RegisterStatement(EventLogEntryType.Information, ex, message, messageSubjectInfo);
		}

		public void AddInfoMessage(IValidationSubjectInfo messageSubjectInfo, Exception ex, string format, params object[] args)
		{
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);
			var message = string.Format(format, args);
			RegisterStatement(EventLogEntryType.Information, ex, message, messageSubjectInfo);
		}

		/// <summary>
		/// Ends the scope in the log before isDisposed is set; children are not disposed along with
		/// it.
		/// </summary>
		public void Dispose()
		{
			log.EndValidation(this);
			isDisposed = true;
		}

		/// <summary>
		/// Adds this scope's own count to the children's totals, going down the tree: a root with 1
		/// error, a child with 2 and a grandchild with 1 gives 4.
		/// </summary>
		public int GetTotalErrors()
		{
			var result = errorCounter;
			lock (locker)
			{
				if (childs != null)
					result += childs.Sum(child => child.GetTotalErrors());
			}
			return result;
		}

		public int GetTotalWarnings()
		{
			// Works like GetTotalErrors, but for warnings.
			var result = warningCounter;
			lock (locker)
			{
				if (childs != null)
					result += childs.Sum(child => child.GetTotalWarnings());
			}
			return result;
		}

		/// <summary>
		/// Calls AcquireSubject with an empty description. A subject already known keeps its first
		/// description, and a new one gets none.
		/// </summary>
		public IValidationScope CreateChild(string scopeDescription, object subject)
		{
			if (string.IsNullOrEmpty(scopeDescription))
				throw new ArgumentException("transactionInfo is null or empty.", nameof(scopeDescription));
			if (subject == null)
				throw new ArgumentNullException(nameof(subject), "scope is null.");
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);

			// A subject already online shares its info with other scopes, so its counters add up
			// across those scopes.
			var subjectInfo = result.AcquireSubject(subject, "");
			var scope = new ValidationScope(this, scopeDescription, subjectInfo);
			return scope;
		}

		public IValidationScope CreateChild(string scopeDescription, object subject, string subjectDescription)
		{
			if (string.IsNullOrEmpty(scopeDescription))
				throw new ArgumentException("transactionInfo is null or empty.", nameof(scopeDescription));
			if (subject == null)
				throw new ArgumentNullException(nameof(subject), "scope is null.");
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);

			var subjectInfo = result.AcquireSubject(subject, subjectDescription);
			var scope = new ValidationScope(this, scopeDescription, subjectInfo);
			return scope;
		}

		/// <summary>
		/// Uses the same subject info as this scope, so the child's errors count against this
		/// scope's subject.
		/// </summary>
		public IValidationScope CreateChild(string scopeDescription)
		{
			if (string.IsNullOrEmpty(scopeDescription))
				throw new ArgumentException("transactionInfo is null or empty.", nameof(scopeDescription));
			if (isDisposed)
				throw new InvalidOperationException(TheScopeAlreadyDisposedMessage);

			var scope = new ValidationScope(this, scopeDescription, subjectInfo);
			return scope;
		}
	}
}
