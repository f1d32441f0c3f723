using System;

namespace LorreNor.ExceptionHandling
{
    /// <summary>
    /// Обработанное исключение (или отдельная реализация стратегии), вызвавшее причину прекращения работы стратегии обработки исключений в текущем контексте.
    /// Результат обработки исключения, производимый блоком и представляющий MarkHandled - если текущее исключение было обработано в текущем блоке.
    /// </summary>
    [Serializable]
    public sealed class HandledExceptionHandlingResult : ExceptionHandlingResult
    {
        /// <summary>
        /// The result type that MarkHandled registers; MarkAborted resets its IsHandled flag to
        /// false.
        /// </summary>
        public HandledExceptionHandlingResult() { }
    }

    /// <summary>
    /// Информация, возникшая в ходе анализа исключения.
    /// </summary>
    [Serializable]
    public sealed class DiagnosticResult : ExceptionHandlingResult
    {
        public DiagnosticResult() { }
    }

    /// <summary>
    /// Сообщает о том, что лимит исключений исчерпан.
    /// </summary>
    [Serializable]
    public sealed class MaxExceptionCountUnHandlingResult : ExceptionHandlingResult
    {
        /// <summary>
        /// Like every result type, at most one instance of it can be registered in a context,
        /// because results are keyed by their exact type.
        /// </summary>
        public MaxExceptionCountUnHandlingResult() { }
    }


    /// <summary>
    /// Флаг, указывающий на то, что следует прервать дальнейшую обработку исключения.
    /// </summary>
    [Serializable]
    public sealed class AbortExceptionHandlingResult : ExceptionHandlingResult
    {
        /// <summary>
        /// Исключение, в результате которого был вызван аборт стратегии. Если null, то результат был создан в ответ на успешную обработку исключения.
        /// </summary>
        public Exception InducedException { get; set; }
        /// <summary>
        /// Registered by MarkAborted with IsHandled false; while it exists, MarkHandled refuses to
        /// mark the context handled.
        /// </summary>
        public AbortExceptionHandlingResult() { }
    }

    /// <summary>
    /// Поднимается в том случае, когда проверяемая инфраструктура переходит в состояние "out-of-srvice" и может быть перезагружена.
    /// </summary>
    [Serializable]
    public sealed class OutOfServiceExceptionHandlingResult : ExceptionHandlingResult
    {
        public OutOfServiceExceptionHandlingResult() { }
    }

    /// <summary>
    /// Повтор выполнения прерванной деятельности.
    /// </summary>
    [Serializable]
    public sealed class CanRepeatActivityExceptionHandlingResult : ExceptionHandlingResult
    {
        /// <summary>
        /// Время ожидания в милисекундах.
        /// </summary>
        public int WaitMilliseconds { get; set; }

        /// <summary>
        /// WaitMilliseconds keeps whatever value it is given; nothing in this class checks or
        /// limits it.
        /// </summary>
        public CanRepeatActivityExceptionHandlingResult() { }
    }

    /// <summary>
    /// Требуется завершить операцию.
    /// </summary>
    [Serializable]
    public sealed class NeedTerminateExceptionHandlingResult : ExceptionHandlingResult
    {
        public NeedTerminateExceptionHandlingResult() { }
    }

    /// <summary>
    /// Сообщает о том, что механизм обработки исключений обнаружил невосстанавливаемое исключение, вызванное нарушением работоспособности инфраструктуры.
    /// </summary>
    [Serializable]
    public sealed class InfrastructureBrokenExceptionHandlingResult : ExceptionHandlingResult
    {
        public InfrastructureBrokenExceptionHandlingResult() { }
    }
}
