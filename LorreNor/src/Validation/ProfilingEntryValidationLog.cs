/*
 * Records validation scopes and their messages into a profiling entry as nested snapshot items.
 * BeginValidation stores a snapshot for each scope in scope.LogStateCell; AddMessage appends to
 * that snapshot, and EndValidation attaches it to the parent scope's snapshot or, for a root
 * scope, adds it to the profiling entry together with error and warning totals. BeginValidation
 * therefore has to run before the other two calls for the same scope.
 */
namespace LorreNor.Validation
{
    using System;
    using LorreNor.Instrumentation;

    public sealed class ProfilingEntryValidationLog : IProfilingEntryValidationLog
    {
        public ProfilingEntryValidationLog(IProfilingEntry profilingEntry)
        {
            this.ProfilingEntry = profilingEntry ?? throw new ArgumentNullException("profilingEntry");
        }

        public IProfilingEntry ProfilingEntry { get; }

        #region IValidationLog Members

        /// <summary>
        /// Вызывается, когда обработка объекта начата.
        /// </summary>
        /// <param name="scope">
        /// Область для отслеживания работоспособности модуля проверки.
        /// </param>
        public void BeginValidation(IValidationScope scope)
        {
            string s = scope.Description;
            object subject = scope.SubjectInfo.SubjectWeakReference;
            var d = scope.SubjectInfo.Description;
            var subjectString = subject as string;

            // A string subject is folded into the description text: description "Check", subject
            // "abc" and subject description "x" give "Check [abc - x]", or "Check [abc]" when the
            // subject description is blank. Any other subject is kept as a separate Subject value.
            if (subjectString != null)
            {
                s = string.IsNullOrWhiteSpace(d) ? s + " [" + subjectString + "]" : s + " [" + subjectString + " - " + d + "]";

                scope.LogStateCell = ProfilingEntryHelper.CreateItemSnapshot(this.ProfilingEntry, "Область проверки:", new { ScopeDescription = s });
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(d)) s += " [" + d + "]";

                scope.LogStateCell = ProfilingEntryHelper.CreateItemSnapshot(this.ProfilingEntry, "Область проверки:", new { ScopeDescription = s, Subject = subject });
            }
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
        public void AddMessage(IValidationScope scope, IValidationStatement item)
        {
            // When the scope's cell is a properties item, the message becomes its child; otherwise
            // it is added straight to the profiling entry. An exception is snapshotted together
            // with the message, otherwise the message alone is used.
            var cast = scope.LogStateCell as IRealtimeMonitoringPropertiesItem;

            if (cast != null)
            {
                cast.Add(item.Exception != null ? ProfilingEntryHelper.CreateItemSnapshot(this.ProfilingEntry, item.EntryType.ToString(), new { item.ValidationMessage, Exception = item.Exception }) : ProfilingEntryHelper.CreateItemSnapshot(this.ProfilingEntry, item.EntryType.ToString(), item.ValidationMessage));
            }
            else
            {
                ProfilingEntryHelper.AddMonitoringItem(this.ProfilingEntry, item.EntryType.ToString(), item.Exception != null ? new { item.ValidationMessage, Exception = item.Exception } : item.ValidationMessage);
            }
        }

        /// <summary>
        /// Вызывается, когда обработка объекта завершена.
        /// </summary>
        /// <param name="scope">
        /// Область для отслеживания работоспособности модуля проверки.
        /// </param>
        public void EndValidation(IValidationScope scope)
        {
            IRealtimeMonitoringPropertiesItem current, parent, rt;
            object result = scope.LogStateCell;
            current = result as IRealtimeMonitoringPropertiesItem;

            // A scope without a properties item in its cell leaves nothing to attach.
            if (current == null) return;

            if (scope.Parent == null)
            {
                current.Add(ProfilingEntryHelper.CreateItemSnapshot(this.ProfilingEntry, "Результат:", new
                {
                    TotalErrors = scope.GetTotalErrors(),
                    TotalWarnings = scope.GetTotalWarnings()
                }));
                // добавляем корень журнала в сбор показатиелей, если текущая область - корень
                this.ProfilingEntry.Add(current);

                return;
            }

            parent = scope.Parent.LogStateCell as IRealtimeMonitoringPropertiesItem;
            if (parent != null)
            {
                // A valid child scope is kept only when the level check with 5 and 0 passes; an
                // invalid one is always attached to its parent.
                if (!scope.IsValid || ProfilingEntryHelper.SuitLevelConditions(this.ProfilingEntry, 5, 0))
                {
                    parent.Add(current);
                }

                return;
            }

            // A child whose parent has no properties item is added to the profiling entry on its
            // own, without totals.
            rt = current;
            this.ProfilingEntry.Add(rt);
        }

        #endregion IValidationLog Members
    }
}
