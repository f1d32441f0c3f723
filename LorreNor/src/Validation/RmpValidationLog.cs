/*
 * Builds a tree of monitoring property nodes from validation events and hangs each finished root
 * scope on the container passed to the constructor. BeginValidation creates a ValidationScope node
 * and keeps it in scope.LogStateCell; AddMessage appends Message children to it, and EndValidation
 * adds nonzero totals and attaches the node to the parent scope's node or to the root container.
 * Each scope's BeginValidation must come before its messages and its end, since both read the node
 * it stored.
 */
namespace LorreNor.Validation
{
    using System;
    using System.Globalization;
    using LorreNor.Instrumentation;
    using LorreNor.RealtimeMonitoring;

    public sealed class RmpValidationLog : IValidationLog
    {
        private readonly IRealtimeMonitoringPropertiesItem rootContainer;

        public RmpValidationLog(IRealtimeMonitoringPropertiesItem rootContainer)
        {
            if (rootContainer == null) throw new ArgumentNullException("rootContainer");

            this.rootContainer = rootContainer;
            return;
        }

        /// <summary>
        /// Вызывается, когда обработка объекта начата.
        /// </summary>
        /// <param name="scope">
        /// Область для отслеживания работоспособности модуля проверки.
        /// </param>
        void IValidationLog.BeginValidation(IValidationScope scope)
        {
            var current = new RealtimeMonitoringProperties("ValidationScope")
            {
                ItemType = "ValidationScope"
            };

            var parent = scope.Parent;
            var hasParentScope = parent != null;
            object parentSubject = null;
            string parentSubjectDescription = null;

            if (hasParentScope)
            {
                parentSubject = parent.SubjectInfo.SubjectWeakReference;
                parentSubjectDescription = parent.SubjectInfo.Description;
            }

            var scopeDescription = scope.Description;
            var subject = scope.SubjectInfo.SubjectWeakReference;
            var subjectDescription = scope.SubjectInfo.Description;

            if (!string.IsNullOrWhiteSpace(scopeDescription))
            {
                current.Add(new RealtimeMonitoringScalar("Description", scopeDescription));
            }

            // The subject description is written only when it differs from the parent's;
            // ReferenceEquals compares string instances, so equal text held in a different string
            // object is still written.
            if (!string.IsNullOrWhiteSpace(subjectDescription) && (!hasParentScope || !ReferenceEquals(parentSubjectDescription, subjectDescription)))
            {
                current.Add(new RealtimeMonitoringScalar("SubjectDescription", subjectDescription));
            }

            // The subject is snapshotted only when it is not the same object as the parent's
            // subject, so nested scopes over one subject record it once. If TrySnapshotValue
            // fails, nothing is added.
            if (subject != null && (!hasParentScope || parentSubject != subject))
            {
                IRealtimeMonitoringNamedItem namedItem;

                if (SnapshotProducer.TrySnapshotValue(out namedItem, "Subject", subject, 10, 30))
                {
                    current.Add(namedItem);
                }
            }

            scope.LogStateCell = current;
            return;
        }

        /// <summary>
        /// Вызывается каждый раз, когда модуль проверки необходимо добавить запись в журнал проверки.
        /// </summary>
        /// <param name="scope">
        /// Область для отслеживания работоспособности модуля проверки.
        /// </param>
        /// <param name="item">
        /// Утверждение, которое было сделано в процессе обработки объекта.
        /// </param>
        void IValidationLog.AddMessage(IValidationScope scope, IValidationStatement item)
        {
            // The direct cast expects the cell to hold the node set by BeginValidation or null;
            // with null the message is dropped.
            var parent = (RealtimeMonitoringProperties)scope.LogStateCell;

            if (parent == null) return;

            var current = new RealtimeMonitoringProperties("Message")
            {
                ItemType = "Message"
            };

            // EntryType is always written; the message text is added only when non-blank, and the
            // exception only when present and its snapshot succeeds.
            current.Add(new RealtimeMonitoringScalar("EntryType", item.EntryType.ToString()));

            var m = item.ValidationMessage;
            if (!string.IsNullOrWhiteSpace(m))
            {
                current.Add(new RealtimeMonitoringScalar("ValidationMessage", m));
            }

            var ex = item.Exception;
            IRealtimeMonitoringNamedItem namedItem;

            if (ex != null && SnapshotProducer.TrySnapshotValue(out namedItem, "Exception", ex, 10, 30))
            {
                current.Add(namedItem);
            }

            parent.Add(current);
            return;
        }

        /// <summary>
        /// Вызывается, когда обработка объекта завершена.
        /// </summary>
        /// <param name="scope">
        /// Область для отслеживания работоспособности модуля проверки.
        /// </param>
        void IValidationLog.EndValidation(IValidationScope scope)
        {
            var current = (RealtimeMonitoringProperties)scope.LogStateCell;

            if (current == null) return;

            // Totals appear only when nonzero: 2 errors and 0 warnings add just TotalErrors with
            // "2", formatted with the invariant culture.
            var errorCount = scope.GetTotalErrors();
            if (errorCount > 0)
            {
                current.Add(new RealtimeMonitoringScalar("TotalErrors", errorCount.ToString(CultureInfo.InvariantCulture)));
            }

            var warningCount = scope.GetTotalWarnings();
            if (warningCount > 0)
            {
                current.Add(new RealtimeMonitoringScalar("TotalWarnings", warningCount.ToString(CultureInfo.InvariantCulture)));
            }

            // A root scope goes to the root container; a nested one joins its parent's node, and
            // is dropped when the parent holds no node.
            var parent = scope.Parent;
            if (parent == null)
            {
                rootContainer.Add(current);
            }
            else
            {
                var parentRealtimePropertiesNode = (RealtimeMonitoringProperties)parent.LogStateCell;
                if (parentRealtimePropertiesNode == null) return;

                parentRealtimePropertiesNode.Add(current);
            }
        }
    }
}
