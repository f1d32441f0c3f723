/*
 * Declares the contracts of a validation tree: a result creates scopes for subjects and gives
 * access to their subject infos, each scope nests child scopes and takes error, warning and info
 * messages, and a log is called when a scope begins, gets a message and ends. Scopes are
 * IDisposable, so a using block can bound one; statements carry the message, its level, an
 * exception and the scope and subject they belong to.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace LorreNor.Validation
{
	/// <summary>Collects validation scopes and the subjects they check.</summary>
	public interface IValidationResult
	{
		IList<ValidationErrorException> Errors { get; }
		bool IsValid { get; }
		string GetResultMessage();
		/// <summary>
		/// The default of null applies when the call is made through this interface; a class
		/// implementing it may declare its own default.
		/// </summary>
		IValidationScope Create(IValidationLog log, string scopeDescription, object subject, string subjectDescription = null);
		bool TryGetSubjectInfo(object subject, out IValidationSubjectInfo subjectInfo);
		ICollection<IValidationSubjectInfo> GetAllSubjects();
		void ReleaseRetainedSubjects();
		void ClearSubjects();
		int GetTotalErrors();
		void ReleaseSubject(object subject);
	}

	/// <summary>The object a validation scope checks, with its counters.</summary>
	public interface IValidationSubjectInfo
	{
		object SubjectWeakReference { get; }
		IValidationResult ValidationResult { get; }
		string Description { get; }
		string SubjectValidationResultMessage { get; }
		int ErrorCounter { get; }
		int WarningCounter { get; }
		bool IsValid { get; }
	}

	/// <summary>One message of a validation scope.</summary>
	public interface IValidationStatement
	{
		IValidationSubjectInfo ValidationSubject { get; }
		string ValidationMessage { get; }
		/// <summary>
		/// Uses System.Diagnostics.EventLogEntryType, whose Error, Warning and Information values
		/// parallel the three message families of IValidationScope.
		/// </summary>
		EventLogEntryType EntryType { get; }
		Exception Exception { get; }
		IValidationScope ValidationScope { get; }
	}

	/// <summary>Where a validation scope writes its begin, messages and end.</summary>
	public interface IValidationLog
	{
		/// <summary>
		/// The three calls take the scope itself, so one log instance can serve several scopes at
		/// once.
		/// </summary>
		void BeginValidation(IValidationScope scope);
		void AddMessage(IValidationScope scope, IValidationStatement item);
		void EndValidation(IValidationScope scope);
	}

	/// <summary>A validation log that writes into a profiling entry.</summary>
	public interface IProfilingEntryValidationLog : IValidationLog
	{
		Instrumentation.IProfilingEntry ProfilingEntry { get; }
	}

	/// <summary>A node of the validation tree: messages about one subject and child scopes.</summary>
	public interface IValidationScope : IDisposable
	{
		IValidationScope Parent { get; }
		ICollection<IValidationScope> Childs { get; }
		string Description { get; }
		IValidationSubjectInfo SubjectInfo { get; }
		/// <summary>
		/// Settable and typed object: the interface places no rule on what is stored.
		/// </summary>
		object LogStateCell { get; set; }
		int ErrorCounter { get; }
		int WarningCounter { get; }
		bool IsValid { get; }
		int GetTotalErrors();
		int GetTotalWarnings();
		IValidationScope CreateChild(string scopeDescription);
		IValidationScope CreateChild(string scopeDescription, object subject);
		IValidationScope CreateChild(string scopeDescription, object subject, string subjectDescription);
		void AddErrorMessage(string format);
		/// <summary>
		/// With one format argument, AddErrorMessage(f, x) binds here; an object[] passed as args
		/// binds to the params overload, which spreads the array's elements as separate arguments,
		/// and a call with no arguments binds to the single-string overload.
		/// </summary>
		void AddErrorMessage(string format, object args);
		void AddErrorMessage(string format, params object[] args);
		/// <summary>
		/// A bare null first argument can't pick an overload: it converts to string, Exception and
		/// IValidationSubjectInfo alike, so AddErrorMessage(null, "text") fails to compile as
		/// ambiguous and needs a cast.
		/// </summary>
		void AddErrorMessage(Exception ex, string format);
		void AddErrorMessage(Exception ex, string format, object args);
		void AddErrorMessage(Exception ex, string format, params object[] args);
		void AddErrorMessage(IValidationSubjectInfo messageSubjectInfo, string format);
		void AddErrorMessage(IValidationSubjectInfo messageSubjectInfo, string format, object args);
		void AddErrorMessage(IValidationSubjectInfo messageSubjectInfo, string format, params object[] args);
		void AddErrorMessage(IValidationSubjectInfo messageSubjectInfo, Exception ex, string message);
		void AddErrorMessage(IValidationSubjectInfo messageSubjectInfo, Exception ex, string format, object args);
		void AddErrorMessage(IValidationSubjectInfo messageSubjectInfo, Exception ex, string format, params object[] args);
		/// <summary>
		/// The warning and info families repeat the error overloads one for one, so the same
		/// binding rules hold.
		/// </summary>
		void AddWarningMessage(string message);
		void AddWarningMessage(string format, object args);
		void AddWarningMessage(string format, params object[] args);
		void AddWarningMessage(Exception ex, string message);
		void AddWarningMessage(Exception ex, string format, object args);
		void AddWarningMessage(Exception ex, string format, params object[] args);
		void AddWarningMessage(IValidationSubjectInfo messageSubjectInfo, string message);
		void AddWarningMessage(IValidationSubjectInfo messageSubjectInfo, string format, object args);
		void AddWarningMessage(IValidationSubjectInfo messageSubjectInfo, string format, params object[] args);
		void AddWarningMessage(IValidationSubjectInfo messageSubjectInfo, Exception ex, string message);
		void AddWarningMessage(IValidationSubjectInfo messageSubjectInfo, Exception ex, string format, object args);
		void AddWarningMessage(IValidationSubjectInfo messageSubjectInfo, Exception ex, string format, params object[] args);
		void AddInfoMessage(string message);
		void AddInfoMessage(string format, object args);
		void AddInfoMessage(string format, params object[] args);
		void AddInfoMessage(Exception ex, string message);
		void AddInfoMessage(Exception ex, string format, object args);
		void AddInfoMessage(Exception ex, string format, params object[] args);
		void AddInfoMessage(IValidationSubjectInfo messageSubjectInfo, string message);
		void AddInfoMessage(IValidationSubjectInfo messageSubjectInfo, string format, object args);
		void AddInfoMessage(IValidationSubjectInfo messageSubjectInfo, string format, params object[] args);
		void AddInfoMessage(IValidationSubjectInfo messageSubjectInfo, Exception ex, string message);
		void AddInfoMessage(IValidationSubjectInfo messageSubjectInfo, Exception ex, string format, object args);
		void AddInfoMessage(IValidationSubjectInfo messageSubjectInfo, Exception ex, string format, params object[] args);
	}
}
