/*
 * Records validation results for one subject. The subject is held only through a WeakReference, so
 * this record does not keep it alive. Errors and warnings are counted with Interlocked operations,
 * and message fragments are appended to a shared StringBuilder under locker. IsValid is true
 * exactly while the error counter is zero.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Threading;
using LorreNor.Instrumentation;

namespace LorreNor.Validation
{
	[DebuggerDisplay("SubjectInfo: {Description} (Errors: {ErrorCounter}; Warnings: {WarningCounter})")]
	internal class ValidationSubjectInfo : IValidationSubjectInfo, IValidationSubjectInfoInternal
	{
		#region Fields

		private readonly string description;
		private readonly IValidationResult result;
		private readonly WeakReference subject;
		private readonly StringBuilder subjectValidationResultMessageBuilder;

		private int errorCounter;
		private int warningCounter;

		readonly object locker = new object();

		#endregion

		#region Interface

		/// <summary>
		/// The null checks are Debug.Assert calls, which are only compiled into debug builds. A
		/// null description is stored as an empty string, and the builder starts with capacity 250.
		/// </summary>
		internal ValidationSubjectInfo(IValidationResult result, object subject, string description = null)
		{
			Debug.Assert(result != null, "result != null");
			Debug.Assert(subject != null, "subject != null");

			this.result = result;
			this.subject = new WeakReference(subject);
			this.description = description ?? string.Empty;
			subjectValidationResultMessageBuilder = new StringBuilder(250);
		}

		#endregion

		#region Interface: IValidationSubjectInfo 	
		
		[RealtimeMonitoringIgnore]
		public object SubjectWeakReference
		{
			// Returns the subject while it is still alive and null once it has been collected.
			get { return subject.IsAlive ? subject.Target : null; }
		}

		#endregion

		#region Interface: IValidationSubjectInfoInternal 	
		
		[RealtimeMonitoringIgnore]
		public IValidationResult ValidationResult
		{
			get { return result; }
		}

		#endregion

		#region Interface: IValidationSubjectInfo 	

		object IValidationSubjectInfo.SubjectWeakReference
		{
			get { return SubjectWeakReference; }
		}

		public string Description
		{
			get { return description; }
		}

		public string SubjectValidationResultMessage
		{
			// An empty builder yields string.Empty without calling ToString. Otherwise every
			// appended fragment comes back, each ending in a line break.
			get { return subjectValidationResultMessageBuilder.Length == 0 ? string.Empty : subjectValidationResultMessageBuilder.ToString(); }
		}
					
		public int ErrorCounter
		{
			get { return errorCounter; }
		}

		/// <summary>
		/// Нет ли у объекта ошибок валидации.
		/// </summary>
		public bool IsValid
		{
			get
			{
				lock (locker)
				{
					return ErrorCounter == 0;
				}
			}
		}

		public int WarningCounter
		{
			get { return warningCounter; }
		}

		public void IncrementError()
		{
			Interlocked.Increment(ref errorCounter);
		}

		/// <summary>
		/// A ushort count is never negative and at most 65535 per call, so these overloads only
		/// ever increase the counters. For example, IncrementError(3) on a counter of 2 leaves 5.
		/// </summary>
		public void IncrementError(ushort count)
		{
			Interlocked.Add(ref errorCounter, count);
		}

		public void IncrementWarning()
		{
			Interlocked.Increment(ref warningCounter);
		}

		public void IncrementWarning(ushort count)
		{
			Interlocked.Add(ref warningCounter, count);
		}

		public void AppendToValidationResultMessage(string fragment)
		{
			// Null and empty fragments are skipped. Each accepted fragment goes through AppendLine
			// under the lock, so concurrent callers never interleave within a fragment.
			if (string.IsNullOrEmpty(fragment))
				return;

			lock (locker)
			{
				subjectValidationResultMessageBuilder.AppendLine(fragment);
			}
		}

		#endregion
	}
}
