/*
 * Holds the text, the entry type, the optional exception, the scope and the subject of one
 * validation message, all set once in the constructor. ValidationScope builds it and hands it to
 * the log and to ValidationResult.
 */
using System;
using System.Diagnostics;
using LorreNor.Instrumentation;

namespace LorreNor.Validation
{
	internal sealed class ValidationStatement : IValidationStatement
	{
		/// <summary>
		/// The subject and a non-empty message are required; the scope and the exception may be
		/// null.
		/// </summary>
		public ValidationStatement(IValidationScope validationScope, IValidationSubjectInfo validationSubject, EventLogEntryType entryType, Exception exception, string message)
		{
			if (validationSubject == null)
				throw new ArgumentNullException(nameof(validationSubject), "validationScope is null.");
			if (string.IsNullOrEmpty(message))
				throw new ArgumentException("message is null or empty.", nameof(message));

			ValidationScope = validationScope;
			ValidationSubject = validationSubject;
			ValidationMessage = message;
			EntryType = entryType;
			Exception = exception;
		}

		#region IValidationStatement Members

		[RealtimeMonitoringIgnore]
		public IValidationSubjectInfo ValidationSubject { get; private set; }

		public string ValidationMessage { get; private set; }

		public EventLogEntryType EntryType { get; private set; }

		public Exception Exception { get; private set; }

		[RealtimeMonitoringIgnore]
		public IValidationScope ValidationScope { get; private set; }

		#endregion
	}
}
