/*
 * Keeps the running totals for one validation run: every object being validated gets one
 * ValidationSubjectInfo, found by the object itself, and every scope started through Create
 * reports into it. Scopes raise the error counter of their subject's info and pass each statement
 * to RegisterStatement, which stores a ValidationErrorException only for errors and only when
 * message collection is on. The total error count adds the counters of online subjects, offline
 * subjects and a carried-over amount left by ClearSubjects, so releasing or clearing subjects
 * never lowers it. All of this state is read and changed under one lock.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.Linq;

namespace LorreNor.Validation
{
	/// <summary>
	/// With the NonShared creation policy, each MEF import gets its own ValidationResult, so
	/// separate validation runs never share counters.
	/// </summary>
	[Export(typeof (IValidationResult))]
	[PartCreationPolicy(CreationPolicy.NonShared)]
	[DebuggerDisplay("ValidationResult: (Valid: {" + nameof(IsValid) + "}; Err:{this.GetTotalErrors()}); OnlineSub:{" + nameof(onlineSubjects) + ".Count}")]
	public sealed class ValidationResult : IValidationResult, IDisposable
	{
		/// <summary>
		/// Filled only by RegisterStatement; the Errors property wraps this same list read-only, so
		/// errors added later show up through it.
		/// </summary>
		readonly List<ValidationErrorException> errors;
		readonly bool collectErrorMessages;
		// Детали объектов, объекты которых сейчас находятся в памяти
		readonly Dictionary<object, ValidationSubjectInfo> onlineSubjects;
		/// <summary>
		/// Error total saved by ClearSubjects, so the count of subjects that were cleared away
		/// still enters GetTotalErrors.
		/// </summary>
		int errorCountsAfterClear;
		// Детали объектов, объекты которых были выгружены сборщиком мусора
		List<ValidationSubjectInfo> offlineSubjects;

		/// <summary>
		/// The parameterless constructor turns message collection off, so Errors stays empty and
		/// only the counts are kept.
		/// </summary>
		public ValidationResult() : this(false) { }

		public ValidationResult(bool collectErrorMessages)
		{
			this.collectErrorMessages = collectErrorMessages;
			onlineSubjects = new Dictionary<object, ValidationSubjectInfo>();
			errorCountsAfterClear = 0;
			errors = new List<ValidationErrorException>();
			Errors = new ReadOnlyCollection<ValidationErrorException>(errors);
		}

		/// <summary>
		/// Guards onlineSubjects, offlineSubjects, errors and errorCountsAfterClear.
		/// </summary>
		readonly object locker = new object();

		public bool IsValid => GetTotalErrors() == 0;

		public bool CollectErrorMessages => collectErrorMessages;

		public string GetResultMessage()
		{
			return $"Всего обнаружено ошибок: {GetTotalErrors()}.";
		}

		public IList<ValidationErrorException> Errors { get; private set; }

		/// <summary>
		/// Gets or creates the info for the subject, then builds a root scope on it; the scope
		/// constructor itself calls log.BeginValidation.
		/// </summary>
		public IValidationScope Create(IValidationLog log, string scopeDescription, object subject, string subjectDescription = null)
		{
			if (ReferenceEquals(log, null))
				throw new ArgumentNullException(nameof(log));
			if (string.IsNullOrEmpty(scopeDescription))
				throw new ArgumentException("transactionInfo is null or empty.", nameof(scopeDescription));
			if (subject == null)
				throw new ArgumentNullException(nameof(subject), "scope is null.");

			var subjectInfo = AcquireSubject(subject, subjectDescription);

			var scope = new ValidationScope(this, log, scopeDescription, subjectInfo);
			return scope;
		}

		/// <summary>
		/// Получает информацию для заданного объекта-субъекта валидации.
		/// </summary>
		/// <param name="subject">Объект субъекта валидации.</param>
		/// <param name="subjectInfo">Информация для переданного объекта.</param>
		/// <returns>
		/// true - информация для субъекта валидации существует; false - иначе.
		/// </returns>
		/// <exception cref="ArgumentNullException">Если subject равен null.</exception>
		/// <since>1.7</since>
		public bool TryGetSubjectInfo(object subject, out IValidationSubjectInfo subjectInfo)
		{
			// Looks only at online subjects, so a subject moved offline by ReleaseSubject or
			// ReleaseRetainedSubjects returns false here.
			if (ReferenceEquals(subject, null))
				throw new ArgumentNullException(nameof(subject));

			subjectInfo = null;
			lock (locker)
			{
				ValidationSubjectInfo subjectInfoInternal;
				if (!onlineSubjects.TryGetValue(subject, out subjectInfoInternal))
					return false;
				subjectInfo = subjectInfoInternal;
				return true;
			}
		}

		/// <summary>
		/// Возвращает информацию о всех субъектах валидации
		/// </summary>
		/// <returns>Все субъекты валидации.</returns>
		public ICollection<IValidationSubjectInfo> GetAllSubjects()
		{
			lock (locker)
			{
				// The capacity covers both lists plus a little slack; the result is a read-only
				// snapshot that later changes do not reach.
				var allSubjectInfo = new List<IValidationSubjectInfo>(onlineSubjects.Count + (offlineSubjects?.Count ?? 0) + 5);
				allSubjectInfo.AddRange(onlineSubjects.Values);
				if (offlineSubjects != null)
					allSubjectInfo.AddRange(offlineSubjects);
				return new ReadOnlyCollection<IValidationSubjectInfo>(allSubjectInfo);
			}
		}

		/// <summary>
		/// Освобождает и сохраняет объекты валидации, объекты которых сейчас находятся в памяти
		/// </summary>
		public void ReleaseRetainedSubjects()
		{
			// Moves every online info to the offline list; their counters still count in
			// GetTotalErrors, but a later AcquireSubject on the same object makes a fresh info.
			lock (locker)
			{
				if (offlineSubjects == null)
					offlineSubjects = new List<ValidationSubjectInfo>(onlineSubjects.Values);
				else
					offlineSubjects.AddRange(onlineSubjects.Values);
				onlineSubjects.Clear();
			}
		}

		/// <summary>
		/// Очищает все субъекты результата валидации. Суммарное количество ошибок остается неизменным, даже если сама информация о субъектах стерта.
		/// </summary>
		public void ClearSubjects()
		{
			lock (locker)
			{
				// Saves the total before clearing: with infos holding 3 and 2 errors this stores
				// 5, and a new subject with 1 error later gives 6. The saved value already
				// includes any earlier carry-over, so repeated clears add up. The lock can be
				// taken again here, because a C# lock is reentrant.
				errorCountsAfterClear = GetTotalErrors();
				onlineSubjects.Clear();
				if (offlineSubjects != null)
					offlineSubjects.Clear();
			}
		}

		public void Dispose()
		{
			onlineSubjects.Clear();
			if (offlineSubjects != null)
				offlineSubjects.Clear();
		}

		/// <summary>
		/// The same object, matched by its Equals and GetHashCode, always gets the same info while
		/// it is online; the description of the first call is kept and later ones are ignored.
		/// </summary>
		internal IValidationSubjectInfo AcquireSubject(object subject, string description)
		{
			if (subject == null)
				throw new ArgumentNullException(nameof(subject));

			lock (locker)
			{
				ValidationSubjectInfo subjectInfo;
				if (!onlineSubjects.TryGetValue(subject, out subjectInfo))
				{
					subjectInfo = new ValidationSubjectInfo(this, subject, description);
					onlineSubjects.Add(subject, subjectInfo);
				}
				return subjectInfo;
			}
		}

		/// <summary>
		/// Warnings and information statements are never stored, and nothing is stored when
		/// collection is off, although the counters are still raised by the scope.
		/// </summary>
		internal void RegisterStatement(IValidationStatement statement)
		{
			if (ReferenceEquals(statement, null))
				throw new ArgumentNullException(nameof(statement));

			if (!collectErrorMessages) return;
			if (statement.EntryType != EventLogEntryType.Error) return;

			var error = new ValidationErrorException(statement.ValidationMessage, statement.Exception, statement.ValidationScope.Description, statement.ValidationSubject.Description,
				statement.ValidationSubject.SubjectWeakReference);
			lock (locker)
			{
				errors.Add(error);
			}
		}

		public int GetTotalErrors()
		{
			lock (locker)
			{
				var totalErrors = errorCountsAfterClear + onlineSubjects.Values.Sum(validationSubjectInfo => validationSubjectInfo.ErrorCounter);
				if (offlineSubjects != null)
					totalErrors += offlineSubjects.Sum(validationSubjectInfo => validationSubjectInfo.ErrorCounter);
				return totalErrors;
			}
		}

		/// <summary>
		/// The subject has to be online: the dictionary indexer throws KeyNotFoundException
		/// otherwise. Its info moves to the offline list, so its errors stay in the total.
		/// </summary>
		public void ReleaseSubject(object subject)
		{
			lock (locker)
			{
				var subjectInfo = onlineSubjects[subject];
				offlineSubjects = offlineSubjects ?? new List<ValidationSubjectInfo>(onlineSubjects.Count);
				offlineSubjects.Add(subjectInfo);
				onlineSubjects.Remove(subject);
			}
		}
	}
}
