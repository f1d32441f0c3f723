/*
 * Wraps another validation log and forwards every begin, message and end call to it unchanged,
 * additionally printing error entries to the console before forwarding them.
 */
namespace LorreNor.Validation
{
    using System;
    using System.Diagnostics;

    public sealed class DuplicateToConsoleValidationLog : IValidationLog
    {
        private readonly IValidationLog innerLog;

        public DuplicateToConsoleValidationLog(IValidationLog innerLog)
        {
            if (innerLog == null)
            {
                throw new ArgumentNullException("innerLog");
            }

            this.innerLog = innerLog;
        }

        void IValidationLog.BeginValidation(IValidationScope scope)
        {
            innerLog.BeginValidation(scope);
        }

        void IValidationLog.AddMessage(IValidationScope scope, IValidationStatement item)
        {
            if (item.EntryType == EventLogEntryType.Error)
            {
                // A blank message falls back to a fixed word, and an exception adds its type and
                // message: an empty message with an InvalidOperationException "x" prints "Ошибка
                // (System.InvalidOperationException: x)".
                var d = !string.IsNullOrWhiteSpace(item.ValidationMessage) ? item.ValidationMessage : "Ошибка";
                if (item.Exception != null)
                {
                    d += " (" + item.Exception.GetType().FullName + ": " + item.Exception.Message + ")";
                }

                Console.WriteLine(d);
            }

            innerLog.AddMessage(scope, item);
        }

        void IValidationLog.EndValidation(IValidationScope scope)
        {
            innerLog.EndValidation(scope);
        }
    }
}
