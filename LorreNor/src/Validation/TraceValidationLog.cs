namespace LorreNor.Validation
{
    using System.ComponentModel.Composition;
    using System.Diagnostics;

    /// <summary>
    /// Определяет модуль валидации, журналирующий события в 
    /// System.Diagnostics.Trace.
    /// </summary>
    
    [Export(typeof(IValidationLog))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public sealed class TraceValidationLog : IValidationLog
    {
        #region IValidationLog Members

        /// <summary>
        /// Вызывается, когда обработка объекта начата.
        /// </summary>
        /// <param name="scope">
        /// Область для отслеживания работоспособности модуля проверки.
        /// </param>
        public void BeginValidation(IValidationScope scope)
        {
            // MEF exports this as IValidationLog with NonShared creation, so every import gets its
            // own instance.
            var output = string.Format("> Начало проверки: [{0}]; Субъект: [{1}].", scope.Description, scope.SubjectInfo.Description);
            Trace.TraceInformation(output);
            // Indenting after the write keeps the start line at the outer level. Everything until
            // the matching EndValidation is nested.
            Trace.Indent();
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
            // Requires item.ValidationSubject to be set. Example output: "Error: [Check]>>
            // [host1]: text".
            var output = string.Format("{0}: [{1}]>> [{2}]: {3}", item.EntryType, scope.Description, item.ValidationSubject.Description, item.ValidationMessage);
            Trace.TraceInformation(output);
        }

        /// <summary>
        /// Вызывается, когда обработка объекта завершена.
        /// </summary>
        /// <param name="scope">
        /// Область для отслеживания работоспособности модуля проверки.
        /// </param>
        public void EndValidation(IValidationScope scope)
        {
            // Only the error total is written; warnings do not appear in this line.
            var output = string.Format("< Конец проверки: [{0}]; Субъект: [{1}]; Ошибок: [{2}]", scope.Description, scope.SubjectInfo.Description, scope.GetTotalErrors());
            // Unindenting before the write aligns the end line with its matching start line.
            Trace.Unindent();
            Trace.TraceInformation(output);
        }

        #endregion
    }
}
